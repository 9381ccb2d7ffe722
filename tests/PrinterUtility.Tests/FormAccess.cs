using System;
using System.Reflection;

namespace PrinterUtility.Tests
{
    // A form's own controls and handlers, reached as the form itself reaches them (private fields and methods).
    public static class FormAccess
    {
        /// <summary>
        /// DeclaredOnly makes each type answer only for its own members, so inherited private
        /// fields are found by the loop walking up the base types.
        /// </summary>
        private const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static T Ctl<T>(object owner, string name)
        {
            // The name must exist somewhere in the hierarchy: past object, t becomes null and
            // GetField throws NullReferenceException.
            for (Type t = owner.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Own);
                if (f != null) return (T)f.GetValue(owner);
            }
        }

        // Calls an event handler (sender, EventArgs) as its control would; the sender is the form unless given.
        public static void Click(object owner, string handler, object sender = null)
        {
            for (Type t = owner.GetType(); ; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(handler, Own);
                // An exception thrown by the handler arrives wrapped in a
                // TargetInvocationException.
                if (m != null) { m.Invoke(owner, new[] { sender ?? owner, EventArgs.Empty }); return; }
            }
        }
    }
}
