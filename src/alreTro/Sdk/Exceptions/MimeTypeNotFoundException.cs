/*
 * Declares a second internal exception type with the same three constructors, each forwarding its
 * message and inner exception unchanged to Exception.
 */
using System;
using System.Runtime.CompilerServices;

namespace alreTro.Sdk.Exceptions
{
  internal class MimeTypeNotFoundException : Exception
  {
    /// <summary>
    /// NoInlining stops the JIT from folding this constructor into its caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MimeTypeNotFoundException()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MimeTypeNotFoundException(string message)
      : base(message)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MimeTypeNotFoundException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
