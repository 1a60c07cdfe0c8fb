/*
 * Declares an internal exception type whose constructors pass any message and inner exception
 * unchanged to the matching Exception constructor.
 */
using System;
using System.Runtime.CompilerServices;

namespace alreTro.Sdk.Exceptions
{
  internal class ApiValidationException : Exception
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ApiValidationException()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ApiValidationException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Wrapping keeps the lower-level failure reachable through InnerException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ApiValidationException(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
