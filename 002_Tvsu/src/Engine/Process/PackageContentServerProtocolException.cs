/*
 * Exception subclass adding no state of its own; each constructor passes its arguments straight to
 * Exception.
 */
using System;

namespace Tvsu.Engine.Process
{
    public class PackageContentServerProtocolException : Exception
    {
        public PackageContentServerProtocolException() : base() { }
        public PackageContentServerProtocolException(string msg) : base(msg) { }
        /// <summary>
        /// Keeps the wrapped failure reachable through InnerException.
        /// </summary>
        public PackageContentServerProtocolException(string msg, Exception inner) : base(msg, inner) { }
    }
}
