/*
 * Declares two exception types that differ only by name, each offering the usual three
 * constructors that forward message and cause to Exception.
 */
using System;

namespace Telrevex.Nls
{
public class ResourceNotLoadedException : Exception
{
    public ResourceNotLoadedException() { }
    public ResourceNotLoadedException(string msg) : base(msg) { }
    /// <summary>
    /// The inner exception becomes InnerException, keeping the underlying failure available to
    /// callers.
    /// </summary>
    public ResourceNotLoadedException(string msg, Exception inner) : base(msg, inner) { }
}
public class LanguageNotFoundException : Exception
{
    public LanguageNotFoundException() { }
    public LanguageNotFoundException(string msg) : base(msg) { }
    public LanguageNotFoundException(string msg, Exception inner) : base(msg, inner) { }
}
}
