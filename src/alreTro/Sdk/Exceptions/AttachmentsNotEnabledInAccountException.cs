using System;
using System.Runtime.CompilerServices;
using alreTro.Sdk.Enums;

namespace alreTro.Sdk.Exceptions
{
    /// <summary>
    /// This class gets thrown when campaign attachments have not been enabled in the account
    /// </summary>
    public sealed class AttachmentsNotEnabledInAccountException : DmException
    {
        /// <summary>
        /// Exception thrown for dmAttachmentsNotEnabledInAccountException
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AttachmentsNotEnabledInAccountException(Exception innerException)
            : base(DMErrorCodes.ERROR_FEATURENOTACTIVE, "Campaign attachments are not enabled in your account.", innerException)
        {
        }
    }
}
