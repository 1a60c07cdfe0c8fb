using System;
using alreTro.Sdk.Enums;

namespace alreTro.Sdk
{
	/// <summary>
	/// An error of the SDK or of the web service, with the service's error code.
	/// </summary>
	[Serializable]
	public class DmException : Exception
	{
		private DMErrorCodes code = DMErrorCodes.ERROR_UNKNOWN;

		public DmException()
		{
		}

		public DmException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		public DmException(DMErrorCodes code, string message, Exception innerException)
			: base(message, innerException)
		{
			this.code = code;
		}

		public DMErrorCodes Code
		{
			get { return code; }
			set { code = value; }
		}
	}
}
