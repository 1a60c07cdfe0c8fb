using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Enums;
using App.Errors;
using CommandCore;

namespace CampaignSending
{
	/// <summary>
	/// Sends a split-test campaign to address books on a date: the test part of the books gets the
	/// versions, and after the test period the rest gets the version that won by the mode's
	/// measure. The result is the Guid the service tracks the send by.
	/// </summary>
	internal sealed class SplitTestSendJob : AsyncCommand<Guid>
	{
		private readonly int campaignId;
		private readonly List<int> addressBookIds;
		private readonly DateTime sendDate;
		private readonly int splitTestPercentage;
		private readonly int splitTestPeriodHours;
		private readonly SplitTestSendMode sendMode;

		public SplitTestSendJob(DmService service, int campaignId, List<int> addressBookIds, DateTime sendDate, int splitTestPercentage, int splitTestPeriodHours, SplitTestSendMode sendMode) : base(service, "SplitTestSendJob")
		{
			this.campaignId = campaignId;
			this.addressBookIds = addressBookIds;
			this.sendDate = sendDate;
			this.splitTestPercentage = splitTestPercentage;
			this.splitTestPeriodHours = splitTestPeriodHours;
			this.sendMode = sendMode;
		}

		protected override void ThreadPoolExecute(object state)
		{
			SplitTestMetric metric = sendMode == SplitTestSendMode.Clicks ? SplitTestMetric.Clicks : SplitTestMetric.Opens;
			Service.WsService.Proxy.BeginSendSplitTestCampaignToAddressBookWithProgress(Service.WsService.UserName, Service.WsService.Password, campaignId, addressBookIds.ToArray(), sendDate, splitTestPercentage, splitTestPeriodHours, metric, CallComplete, null);
		}

		protected override void CallComplete(IAsyncResult result)
		{
			try
			{
				CommandComplete(Service.WsService.Proxy.EndSendSplitTestCampaignToAddressBookWithProgress(result));
			}
			catch (SoapException ex)
			{
				HandleFailure(DmExceptionFactory.CreateCodedException("SendSplitTestCampaignToAddressBookWithProgress failed", ex));
			}
			catch (Exception ex)
			{
				HandleFailure(DmExceptionFactory.WrapException("SendSplitTestCampaignToAddressBookWithProgress failed", ex));
			}
		}
	}
}
