using System;

namespace ServiceFaults
{
    /// <summary>
    /// Exception raised by the SDK
    /// </summary>
    internal partial class SdkException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SdkException() : base()
        {
        }

        /// <summary>
        /// Constructor - with a message
        /// </summary>
        /// <param name="message">Message text</param>
        public SdkException(string message) : base(message) { }

        /// <summary>
        /// Constructor - with a message and inner exception
        /// </summary>
        /// <param name="message">Message text</param>
        /// <param name="innerException">Passed in exception</param>
        public SdkException(string message, Exception innerException) : base(message, innerException) { }
    }
}
