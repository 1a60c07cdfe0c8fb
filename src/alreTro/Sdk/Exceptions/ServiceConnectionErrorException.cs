using System;
using System.Runtime.CompilerServices;
using alreTro.Sdk.Enums;

namespace alreTro.Sdk.Exceptions
{
    /// <summary>
    ///  This class gets thrown when service connection error is relayed
    /// </summary>
    public sealed class ServiceConnectionErrorException : DmException
    {
        /// <summary>
        /// Exception thrown for dmServiceConnectionErrorException
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServiceConnectionErrorException(Exception innerException)
            : base(DMErrorCodes.ERROR_API_DISCONNECTED, "Could not connect to server.", innerException)
        {
        }
    }
}
