/*
 * Polls the service for the progress of a send identified by its Guid, such as the one a send job
 * returns, and reduces the answer to two states of the SDK's own progress enum; failures become
 * DmExceptions.
 */
using System;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Enums;
using App.Errors;
using CommandCore;

namespace CampaignSending
{
	/// <summary>
	/// Reads how far the send of that Guid has got.
	/// </summary>
	internal sealed class SendStatusQuery : AsyncCommand<EmailSendProgress>
	{
		private readonly Guid sendGuid;

		public SendStatusQuery(DmService service, Guid sendGuid) : base(service, "SendStatusQuery")
		{
			this.sendGuid = sendGuid;
		}

		protected override void ThreadPoolExecute(object state)
		{
			Service.WsService.Proxy.BeginGetCampaignSendProgress(Service.WsService.UserName, Service.WsService.Password, sendGuid, CallComplete, null);
		}

		protected override void CallComplete(IAsyncResult result)
		{
			try
			{
				CampaignSendProgress progress = Service.WsService.Proxy.EndGetCampaignSendProgress(result);
				// Only Finished maps to Complete; every other progress value the service returns
				// is reported as Sending.
				CommandComplete(progress == CampaignSendProgress.Finished ? EmailSendProgress.Complete : EmailSendProgress.Sending);
			}
			catch (SoapException ex)
			{
				HandleFailure(DmExceptionFactory.CreateCodedException("GetCampaignSendProgress failed", ex));
			}
			catch (Exception ex)
			{
				HandleFailure(DmExceptionFactory.WrapException("GetCampaignSendProgress failed", ex));
			}
		}
	}
}
