/*
 * Holds a username and password with a SOAP client proxy, and checks the credentials by running an
 * account-info request. The constructor stores the settings and points the proxy at a secure or
 * plain endpoint chosen by disableSsl. ValidateCredentials runs one check at a time under a lock.
 * It leaves IsValid, AccountInfo and LastException describing the latest attempt. The proxy is the
 * only resource released on dispose.
 */
using System;
using System.Runtime.CompilerServices;
using alreTro.Common.Logging;
using alreTro.Sdk;
using alreTro.Sdk.Objects;
using ApiConnectorClient;

namespace ApiConnectorSession
{
	/// <summary>
	/// Handles the validation of the API credentials and holds the web service proxy.
	/// </summary>
	internal class ApiConnectorClient : alreTro.Common.DisposeHelper
	{
		private readonly Logger logger;

		private readonly ApiSoapClient proxy;

		private readonly bool useSsl;

		private readonly object syncRoot;

		private string userName;

		private string password;

		private bool isValid;

		private int timeoutSeconds;

		private int maxAttempts;

		private DmAccountInfo accountInfo;

		private Exception lastException;

		#region Public Properties

		public string UserName
		{
			get { return userName; }
			private set { userName = value; }
		}

		public string Password
		{
			get { return password; }
			private set { password = value; }
		}

		public bool IsValid
		{
			get { return isValid; }
			private set { isValid = value; }
		}

		public int TimeoutSeconds
		{
			get { return timeoutSeconds; }
			private set { timeoutSeconds = value; }
		}

		public int MaxAttempts
		{
			get { return maxAttempts; }
			private set { maxAttempts = value; }
		}

		public DmAccountInfo AccountInfo
		{
			get { return accountInfo; }
			private set { accountInfo = value; }
		}

		public Exception LastException
		{
			get { return lastException; }
			private set { lastException = value; }
		}

		/// <summary>
		/// Gets the web service proxy.
		/// </summary>
		public ApiSoapClient Proxy
		{
			get { return this.proxy; }
		}

		#endregion // End of Public Properties

		/// <summary>
		/// Initializes a new instance of the ApiConnectorClient class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiConnectorClient(string userName, string password, bool disableSsl, int timeoutSeconds, int maxAttempts)
		{
			this.useSsl = true;
			this.logger = new Logger("WsService");
			this.UserName = userName;
			this.Password = password;
			this.TimeoutSeconds = timeoutSeconds;
			this.MaxAttempts = maxAttempts;
			// useSsl is the inverse of disableSsl, so passing true for disableSsl selects the
			// plain endpoint below.
			this.useSsl = (!disableSsl);
			string url;
			if (this.useSsl == true)
				url = "https://soap-gateway.example/service.asmx";
			else
				url = "http://soap-gateway.example/service.asmx";
			this.syncRoot = new object();
			ApiSoapClient apiProxy = new ApiSoapClient();
			apiProxy.SetServiceUrl(url);
			proxy = apiProxy;
		}

		/// <summary>
		/// Begins the validation of the Username and Password against the API
		/// </summary>
		/// <returns>True or False</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Boolean ValidateCredentials()
		{
			TraceScope.Current().Start("ValidateService");
			// The lock keeps two validations from interleaving their writes to IsValid,
			// AccountInfo and LastException.
			lock (syncRoot)
			{
				try
				{
					// IsValid is cleared first, so empty credentials or a null account result
					// leave it false instead of keeping an earlier success.
					this.IsValid = false;

					if ( (string.IsNullOrEmpty(UserName) == false)
					  && (string.IsNullOrEmpty(Password) == false) )
					{
						try
						{
							// The account-info request runs through a service created from this
							// client, and a non-null AccountInfo is taken as proof that the
							// credentials work.
							DmService dmService = DmService.CreateInternal(this);
							using (AccountInfoRequest accountInfoRequest = new AccountInfoRequest(dmService))
								this.AccountInfo = accountInfoRequest.Run();

							if (AccountInfo != null)
							{
								this.IsValid = true;
								this.LastException = null;
							}
						}
						catch (Exception e)
						{
							// Failures are logged and kept in LastException rather than rethrown,
							// so callers learn the outcome only from the return value. When either
							// credential is empty, LastException keeps its earlier value.
							this.IsValid = false;
							logger.LogException("Validation failed", e);
							this.LastException = e;
						}
					}
				}
				finally
				{
					TraceScope.Current().Stop("ValidateService");
				}
				// The return runs after the finally block has stopped the trace scope, and still
				// inside the lock.
				return IsValid;
			}
		}

		#region CleanUpResources

		/// <summary>dispose managed resources</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void DisposeManagedResources()
		{
			// The proxy is the only managed resource this class releases.
			if ((this.proxy != null))
			{
				this.proxy.Dispose();
			}
		}

		#endregion // End of CleanUpResources
	}
}
