using System;
using System.Web.Services.Protocols;

namespace ApiConnectorClient
{
	/// <summary>
	/// Base of the SOAP proxy: the web service protocol and the check for a service on this machine.
	/// </summary>
	internal abstract class SoapClientBase : SoapHttpClientProtocol
	{
		/// <summary>
		/// Tells whether the url names a web service on the local machine (localhost on a port from
		/// 1024 up), which is called with the default credentials.
		/// </summary>
		protected bool IsLocalFileSystemWebService(string url)
		{
			if (string.IsNullOrEmpty(url))
			{
				return false;
			}

			Uri uri = new Uri(url);
			return uri.Port >= 1024 && string.Compare(uri.Host, "localhost", StringComparison.OrdinalIgnoreCase) == 0;
		}
	}
}
