using System;
using System.Runtime.CompilerServices;

namespace alreTro.Sdk.Exceptions
{
  /// <summary>
  /// Raised when the service rejects a request as invalid. Only code inside this assembly can throw
  /// or catch it by type, since the class is internal.
  /// </summary>
  internal class ApiValidationException : Exception
  {
    /// <summary>
    /// NoInlining keeps each constructor a distinct call frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ApiValidationException()
    {
      MNoNXHvLqHLC91u478n.EJJt9fvDnckqymErhMG.faOYLlO6OlMbn();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ApiValidationException(string message)
      : base(message)
    {
      MNoNXHvLqHLC91u478n.EJJt9fvDnckqymErhMG.faOYLlO6OlMbn();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ApiValidationException(string message, Exception inner)
      : base(message, inner)
    {
      MNoNXHvLqHLC91u478n.EJJt9fvDnckqymErhMG.faOYLlO6OlMbn();
    }
  }
}
