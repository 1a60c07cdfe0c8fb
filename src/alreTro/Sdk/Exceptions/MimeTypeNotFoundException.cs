using System;
using System.Runtime.CompilerServices;

namespace alreTro.Sdk.Exceptions
{
  /// <summary>
  /// Raised when no content type can be found for an attached file. Internal, so callers outside
  /// this assembly only see it as Exception.
  /// </summary>
  internal class MimeTypeNotFoundException : Exception
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MimeTypeNotFoundException()
    {
      MNoNXHvLqHLC91u478n.EJJt9fvDnckqymErhMG.faOYLlO6OlMbn();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MimeTypeNotFoundException(string message)
      : base(message)
    {
      MNoNXHvLqHLC91u478n.EJJt9fvDnckqymErhMG.faOYLlO6OlMbn();
    }

    /// <summary>
    /// The inner exception is kept as InnerException so the underlying cause survives.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MimeTypeNotFoundException(string message, Exception inner)
      : base(message, inner)
    {
      MNoNXHvLqHLC91u478n.EJJt9fvDnckqymErhMG.faOYLlO6OlMbn();
    }
  }
}
