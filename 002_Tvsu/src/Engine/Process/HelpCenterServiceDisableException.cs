/*
 * Declares an exception type derived from Exception whose three constructors pass any message and
 * inner exception straight to the base class.
 */
using System;

namespace Tvsu.Engine.Process
{
    public class HelpCenterServiceDisableException : Exception
    {
        public HelpCenterServiceDisableException() : base() { }

        public HelpCenterServiceDisableException(string msg) : base(msg) { }

        public HelpCenterServiceDisableException(string msg, Exception inner) : base(msg, inner) { }
    }
}
