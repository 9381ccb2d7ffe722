using System;
using System.Collections.Generic;
using System.Windows.Forms;

// Forms and their message boxes share Application.OpenForms: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PrinterUtility.Tests
{
    // Closes the message boxes (and other modal windows) that the code under test opens on this thread, and keeps their texts.
    // A WinForms timer ticks inside the modal loop of MessageBox.Show / ShowDialog.
    public sealed class MessageBoxCloser : IDisposable
    {
        /// <summary>
        /// A WinForms timer ticks on this thread's message loop, which a modal loop keeps running;
        /// every 100 ms.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };
        private readonly HashSet<Form> before = new HashSet<Form>();
        public List<string> Texts { get; } = new List<string>();

        public MessageBoxCloser()
        {
            // Forms already open when the closer starts are never closed.
            foreach (Form f in Application.OpenForms) before.Add(f);
            timer.Tick += (s, e) =>
            {
                // A copy is enumerated, because Close removes forms from Application.OpenForms.
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    // New forms that are not modal (opened with Show) are left open.
                    if (before.Contains(f) || !f.Modal) continue;
                    Texts.Add(TextOf(f));
                    f.Close();
                }
            };
            timer.Start();
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        private static string TextOf(Control c)
        {
            string s = c.Text;
            // Mono's message box draws its text itself: it is in a private field
            foreach (var fi in c.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
            {
                // Fields declared on Control and Form are skipped; only the strings of the message
                // box type itself are added.
                if (fi.FieldType == typeof(string) && fi.DeclaringType != typeof(Control) && fi.DeclaringType != typeof(Form)) s += "\n" + fi.GetValue(c);
            }
            // Labels and buttons inside the box add their texts as well.
            foreach (Control child in c.Controls) s += "\n" + TextOf(child);
            return s;
        }

        public string All => string.Join("\n", Texts);

        // A modal window that the test itself answers (an open-file dialog) is left open.
        public void Ignore(Form f) => before.Add(f);

        public void Dispose()
        {
            // Stopped before it is disposed, so no tick closes anything after the using block
            // ends.
            timer.Stop();
            timer.Dispose();
        }
    }
}
