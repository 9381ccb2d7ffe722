/*
 * Carries a user-facing message plus an ExceptionAction that tells callers whether to show only
 * Message or also the inner exception's description.
 */
using System;

namespace BRITETO.ProvideBase
{
    // Display: 只给用户看 Message; All: Message 连同内部异常的说明
    public enum ExceptionAction
    {
        All,
        Display
    }

    // 本程序自己报的错: Message 是给用户看的话
    public class ExceptionData : Exception
    {
        public ExceptionData(string message, ExceptionAction action) : base(message)
        {
            Action = action;
        }

        public ExceptionData(Exception inner, string message, ExceptionAction action) : base(message, inner)
        {
            Action = action;
        }

        /// <summary>
        /// Set once by either constructor and read-only afterwards.
        /// </summary>
        public ExceptionAction Action { get; private set; }
    }
}
