/*
 * Fetches the current login's account from the service asynchronously: ThreadPoolExecute starts
 * the call with the stored user name and password, and CallComplete ends it, completing the
 * command with the result or failing it with a DmException built from the error.
 */
using System;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Objects;
using App.Errors;
using CommandCore;

namespace ApiConnectorSession
{
	/// <summary>
	/// Reads the account the login belongs to; a refused login fails the command.
	/// </summary>
	internal sealed class AccountInfoRequest : AsyncCommand<DmAccountInfo>
	{
		public AccountInfoRequest(DmService service) : base(service, "AccountInfoRequest")
		{
		}

		protected override void ThreadPoolExecute(object state)
		{
			Service.WsService.Proxy.BeginGetCurrentAccountInfo(Service.WsService.UserName, Service.WsService.Password, CallComplete, null);
		}

		protected override void CallComplete(IAsyncResult result)
		{
			try
			{
				APIAccount account = Service.WsService.Proxy.EndGetCurrentAccountInfo(result);
				// Only the account id is carried into the result; the other fields of the answer
				// are dropped.
				CommandComplete(new DmAccountInfo { Id = account.Id });
			}
			catch (SoapException ex)
			{
				HandleFailure(DmExceptionFactory.CreateCodedException("GetCurrentAccountInfo failed", ex));
			}
			catch (Exception ex)
			{
				HandleFailure(DmExceptionFactory.WrapException("GetCurrentAccountInfo failed", ex));
			}
		}
	}
}
