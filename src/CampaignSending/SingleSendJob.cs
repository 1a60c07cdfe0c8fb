/*
 * Starts a standard campaign send to several address books at a date and completes with the Guid
 * the service tracks that send by, which a progress query can poll; failures become DmExceptions
 * as in the other send jobs.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using App.Errors;
using CommandCore;

namespace CampaignSending
{
	/// <summary>
	/// Sends a standard campaign to address books on a date; the result is the Guid the service
	/// tracks the send by.
	/// </summary>
	internal sealed class SingleSendJob : AsyncCommand<Guid>
	{
		private readonly int campaignId;
		private readonly List<int> addressBookIds;
		private readonly DateTime sendDate;

		public SingleSendJob(DmService service, int campaignId, List<int> addressBookIds, DateTime sendDate) : base(service, "SingleSendJob")
		{
			this.campaignId = campaignId;
			this.addressBookIds = addressBookIds;
			this.sendDate = sendDate;
		}

		protected override void ThreadPoolExecute(object state)
		{
			// The array is taken from the list only when the call starts, so items added or
			// removed after construction but before execution are part of the send.
			Service.WsService.Proxy.BeginSendCampaignToAddressBooksWithProgress(Service.WsService.UserName, Service.WsService.Password, campaignId, addressBookIds.ToArray(), sendDate, CallComplete, null);
		}

		protected override void CallComplete(IAsyncResult result)
		{
			try
			{
				CommandComplete(Service.WsService.Proxy.EndSendCampaignToAddressBooksWithProgress(result));
			}
			catch (SoapException ex)
			{
				HandleFailure(DmExceptionFactory.CreateCodedException("SendCampaignToAddressBooksWithProgress failed", ex));
			}
			catch (Exception ex)
			{
				HandleFailure(DmExceptionFactory.WrapException("SendCampaignToAddressBooksWithProgress failed", ex));
			}
		}
	}
}
