/*
 * Defines three exception types, each deriving directly from Exception rather than from one
 * another, so catching one never catches the others; each offers the standard empty, message, and
 * message-plus-inner constructors.
 */
using System;

namespace Tvsu.Egather.Exceptions
{
    public class EgatherIOException : Exception
    {
        public EgatherIOException() { }

        public EgatherIOException(String msg) : base(msg) { }

        /// <summary>
        /// Passing inner to the base keeps the wrapped cause reachable through InnerException.
        /// </summary>
        public EgatherIOException(String msg, Exception inner) : base(msg, inner) { }

    }

    public class EgatherRuntimeException : Exception
    {
        public EgatherRuntimeException() { }

        public EgatherRuntimeException(String msg) : base(msg) { }

        public EgatherRuntimeException(String msg, Exception inner) : base(msg, inner) { }

    }

    public class EgatherGeneralException : Exception
    {
        public EgatherGeneralException() { }

        public EgatherGeneralException(String msg) : base(msg) { }

        public EgatherGeneralException(String msg, Exception inner) : base(msg, inner) { }

    }
}
