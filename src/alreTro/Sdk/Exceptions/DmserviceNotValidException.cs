using System;
using System.Runtime.CompilerServices;
using alreTro.Sdk.Enums;

namespace alreTro.Sdk.Exceptions
{
    /// <summary>
    /// This class gets thrown when the alreTro API login is not valid
    /// </summary>
    public sealed class DmServiceNotValidException : DmException
    {
        /// <summary>
        /// Exception thrown for dmServiceNotValidException
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DmServiceNotValidException(Exception innerException)
            : base(DMErrorCodes.ERROR_INVALID_LOGIN, "Check Username and password", innerException)
        {
        }
    }
}
