/*
 * Builds the SDK's DmException in four ways: with a code matched from a fault's message, as a
 * pass-through or unknown-code wrapper, or with a given code, with or without an inner exception.
 */
namespace App.Errors
{
    internal static class DmExceptionFactory
    {
        public static alreTro.Sdk.DmException CreateCodedException(string message, System.Exception innerException)
        {
            alreTro.Sdk.DmException exception = new alreTro.Sdk.DmException(message, innerException);
            // Codes 0 to 35 are tried in ascending order and the first whose enum name appears in
            // the message wins, so a message naming two codes gets the lower one; with no match,
            // Code stays as the constructor left it.
            for (int code = 0; code < 36; code++)
            {
                alreTro.Sdk.Enums.DMErrorCodes errorCode = (alreTro.Sdk.Enums.DMErrorCodes)code;
                // innerException must not be null here, or the Message access throws instead of
                // building the result.
                if (innerException.Message.Contains(errorCode.ToString()))
                {
                    exception.Code = errorCode;
                    break;
                }
            }

            return exception;
        }

        public static alreTro.Sdk.DmException WrapException(string message, System.Exception innerException)
        {
            // A DmException comes back as is, with its own message and code; anything else, null
            // included, is wrapped with ERROR_UNKNOWN.
            if (innerException is alreTro.Sdk.DmException)
            {
                return innerException as alreTro.Sdk.DmException;
            }

            alreTro.Sdk.DmException exception = new alreTro.Sdk.DmException(message, innerException);
            exception.Code = alreTro.Sdk.Enums.DMErrorCodes.ERROR_UNKNOWN;
            return exception;
        }

        public static alreTro.Sdk.DmException CreateWithErrorCode(string message, alreTro.Sdk.Enums.DMErrorCodes errorCode)
        {
            alreTro.Sdk.DmException exception = new alreTro.Sdk.DmException(message, null);
            exception.Code = errorCode;
            return exception;
        }

        public static alreTro.Sdk.DmException WrapWithErrorCode(string message, System.Exception innerException, alreTro.Sdk.Enums.DMErrorCodes errorCode)
        {
            alreTro.Sdk.DmException exception = new alreTro.Sdk.DmException(message, innerException);
            exception.Code = errorCode;
            return exception;
        }
    }
}
