/*
 * Exception subclass adding no members; its three constructors only forward message and inner
 * exception to Exception.
 */
using System;

namespace Tvsu.Engine
{
    public class UserCancelException : Exception
    {
        public UserCancelException()
        {
        }
        public UserCancelException(string msg) : base(msg)
        {
        }
        public UserCancelException(string msg, Exception inner) : base(msg, inner)
        {
        }
    }
}
