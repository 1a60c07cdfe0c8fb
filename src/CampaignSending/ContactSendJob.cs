/*
 * Asks the service to send one campaign to one contact at a date: ThreadPoolExecute starts the
 * call with the stored credentials, and CallComplete completes the command with the service's
 * boolean answer or fails it.
 */
using System;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using App.Errors;
using CommandCore;

namespace CampaignSending
{
	/// <summary>
	/// Sends a campaign to one contact, by id, on a date; the result is the service's answer.
	/// </summary>
	internal sealed class ContactSendJob : AsyncCommand<bool>
	{
		private readonly int campaignId;
		private readonly int contactId;
		private readonly DateTime sendDate;

		public ContactSendJob(DmService service, int campaignId, int contactId, DateTime sendDate) : base(service, "ContactSendJob")
		{
			this.campaignId = campaignId;
			this.contactId = contactId;
			this.sendDate = sendDate;
		}

		protected override void ThreadPoolExecute(object state)
		{
			Service.WsService.Proxy.BeginSendCampaignToContact(Service.WsService.UserName, Service.WsService.Password, campaignId, contactId, sendDate, CallComplete, null);
		}

		protected override void CallComplete(IAsyncResult result)
		{
			try
			{
				CommandComplete(Service.WsService.Proxy.EndSendCampaignToContact(result));
			}
			catch (SoapException ex)
			{
				// A service fault gets its code matched from the fault message; any other error is
				// wrapped with an unknown code unless it already is a DmException.
				HandleFailure(DmExceptionFactory.CreateCodedException("SendCampaignToContact failed", ex));
			}
			catch (Exception ex)
			{
				HandleFailure(DmExceptionFactory.WrapException("SendCampaignToContact failed", ex));
			}
		}
	}
}
