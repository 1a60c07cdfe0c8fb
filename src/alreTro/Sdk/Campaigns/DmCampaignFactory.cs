using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using App.Commands.CampaignActivities;
using App.Commands.CampaignListing;
using App.Commands.CampaignSummary;
using App.Commands.SentCampaigns;
using App.Errors;
using CampaignCommands;
using CampaignPageSync;
using CampaignRoiCommands;
using ContactReplyCommands;
using ContactRoiPaging;
using FromAddressCommands;
using ContactForwardCommands;
using ServerTime;
using SplitTestCommands;
using UpdateCommands;
using alreTro.Sdk.Collections;
using alreTro.Sdk.Interfaces;
using alreTro.Sdk.InternalFactory;
using alreTro.Sdk.Objects.Collections;
using alreTro.Sdk.com.apiconnector;

namespace alreTro.Sdk.Campaigns
{
	/// <summary>
	/// The campaign operations, and the conversions of the service's campaign types.
	/// </summary>
	public sealed class DmCampaignFactory : BaseFactory
	{
		internal DmCampaignFactory(DmService service) : base(service)
		{
		}

		/// <summary>
		/// The service's current time.
		/// </summary>
		public DateTime? GetServerTime()
		{
			return Run(new ServerTimeLoader(Api));
		}

		/// <summary>
		/// Creates the campaign; returns it as stored, with the id the service gave it.
		/// </summary>
		public DmCampaign Create(IDmCampaign campaign)
		{
			return Run(new CreateCampaignCommand(Api, campaign));
		}

		/// <summary>
		/// Changes a stored campaign; an unknown id fails.
		/// </summary>
		public bool Save(IDmCampaign campaign)
		{
			return Run(new UpdateCampaignCommand(Api, campaign));
		}

		/// <summary>
		/// Sends the campaign from the account's custom from address of that id.
		/// </summary>
		public bool SetCustomFromAddress(int campaignId, int fromAddressId)
		{
			return Run(new SetFromAddressCommand(Api, campaignId, fromAddressId));
		}

		/// <summary>
		/// Converts a campaign to the service's type.
		/// </summary>
		internal APICampaign ToApiCampaign(IDmCampaign campaign)
		{
			return new APICampaign
			{
				Id = campaign.Id,
				Name = campaign.Name,
				Subject = campaign.Subject,
				FromName = campaign.FromName,
				HtmlContent = campaign.HtmlContent,
				PlainTextContent = campaign.PlainTextContent,
				IsSplitTest = campaign.IsSplitTest
			};
		}

		/// <summary>
		/// All campaigns of the account.
		/// </summary>
		public DmCampaignCollection ListCampaigns()
		{
			return Run(new ListCampaignsCommand(Api));
		}

		/// <summary>
		/// The campaigns sent to an address book.
		/// </summary>
		public DmCampaignCollection ListCampaignsForAddressBook(int addressBookId)
		{
			return Run(new ListCampaignsForAddressBookCommand(Api, addressBookId));
		}

		/// <summary>
		/// The sent campaigns with activity since a date.
		/// </summary>
		public DmCampaignCollection ListSentCampaigns(DateTime sinceDate)
		{
			return Run(new ListSentCampaignsCommand(Api, sinceDate));
		}

		/// <summary>
		/// One campaign.
		/// </summary>
		public DmCampaign Get(int campaignId)
		{
			try
			{
				return Create(Api.WsService.Proxy.GetCampaign(Api.WsService.UserName, Api.WsService.Password, campaignId));
			}
			catch (SoapException ex)
			{
				Logger.LogException("GetCampaign failed", ex);
				throw DmExceptionFactory.CreateCodedException("GetCampaign failed", ex);
			}
		}

		/// <summary>
		/// The counts of a campaign's sends.
		/// </summary>
		public DmCampaignSummary GetCampaignSummary(int campaignId)
		{
			return Run(new GetCampaignSummaryCommand(Api, campaignId));
		}

		/// <summary>
		/// Whether a campaign is a split test.
		/// </summary>
		public bool IsSplitTest(int campaignId)
		{
			return Run(new IsSplitTestCommand(Api, campaignId));
		}

		/// <summary>
		/// The activity of each contact a campaign went to.
		/// </summary>
		public DmCampaignContactActivityCollection ListCampaignActivities(int campaignId)
		{
			return Run(new ListCampaignActivitiesCommand(Api, campaignId));
		}

		/// <summary>
		/// The ROI markers a campaign's contacts reached since a date.
		/// </summary>
		public DmCampaignRoiDetailCollection ListCampaignRoiDetailSinceDate(int campaignId, DateTime sinceDate)
		{
			return Run(new ListCampaignRoiDetailSinceDateCommand(Api, campaignId, sinceDate));
		}

		/// <summary>
		/// The ROI markers one contact reached after a campaign.
		/// </summary>
		public DmCampaignContactRoiDetailCollection ListContactRoiDetails(int campaignId, int contactId)
		{
			return Run(new ContactRoiDetailPager(Api, campaignId, contactId));
		}

		/// <summary>
		/// The pages a campaign's contacts viewed since a date.
		/// </summary>
		public DmCampaignPageViewCollection ListCampaignPageViews(int campaignId, DateTime sinceDate)
		{
			return Run(new CampaignPageViewFetcher(Api, campaignId, sinceDate));
		}

		/// <summary>
		/// The replies a contact sent to a campaign.
		/// </summary>
		public DmCampaignContactReplyCollection GetContactReplies(int campaignId, int contactId)
		{
			return Run(new CampaignContactRepliesPager(Api, campaignId, contactId));
		}

		/// <summary>
		/// How often a contact forwarded a campaign, with the estimated forwards when asked.
		/// </summary>
		public DmCampaignContactForward GetContactForwardInfo(int campaignId, int contactId, bool getEstimates)
		{
			return Run(new CampaignContactForwardLoader(Api, campaignId, contactId, getEstimates));
		}

		/// <summary>
		/// Converts the service's campaign.
		/// </summary>
		internal DmCampaign Create(APICampaign apiCampaign)
		{
			return new DmCampaign
			{
				Id = apiCampaign.Id,
				Name = apiCampaign.Name,
				Subject = apiCampaign.Subject,
				FromName = apiCampaign.FromName,
				HtmlContent = apiCampaign.HtmlContent,
				PlainTextContent = apiCampaign.PlainTextContent,
				IsSplitTest = apiCampaign.IsSplitTest
			};
		}

		/// <summary>
		/// Converts the service's campaigns, in order.
		/// </summary>
		internal DmCampaignCollection CreateCampaigns(APICampaign[] apiCampaigns)
		{
			DmCampaignCollection campaigns = new DmCampaignCollection(Api);
			foreach (APICampaign apiCampaign in apiCampaigns)
			{
				campaigns.Add(Create(apiCampaign));
			}

			return campaigns;
		}

		/// <summary>
		/// Converts the service's summary of the campaign asked for.
		/// </summary>
		internal DmCampaignSummary CreateCampaignSummary(int campaignId, APICampaignSummary apiSummary)
		{
			return new DmCampaignSummary
			{
				CampaignId = campaignId,
				DateSent = apiSummary.DateSent,
				NumTotalSent = apiSummary.NumTotalSent,
				NumOpens = apiSummary.NumOpens,
				NumClicks = apiSummary.NumClicks,
				NumHardBounces = apiSummary.NumHardBounces
			};
		}

		/// <summary>
		/// Converts one ROI row; the row names no campaign, so CampaignId stays 0.
		/// </summary>
		internal DmCampaignRoiDetail ToCampaignRoiDetail(APICampaignROIDetail apiDetail)
		{
			return new DmCampaignRoiDetail(Api.WsService.AccountInfo.Id, 0, apiDetail);
		}

		/// <summary>
		/// Converts a contact's ROI rows of a campaign, in order.
		/// </summary>
		internal IEnumerable<DmCampaignContactRoiDetail> CreateContactRoiDetails(int campaignId, int contactId, APICampaignContactROIDetail[] apiDetails)
		{
			List<DmCampaignContactRoiDetail> details = new List<DmCampaignContactRoiDetail>();
			foreach (APICampaignContactROIDetail apiDetail in apiDetails)
			{
				details.Add(new DmCampaignContactRoiDetail
				{
					CampaignId = campaignId,
					ContactId = contactId,
					MarkerName = apiDetail.MarkerName,
					MarkerValue = apiDetail.MarkerValue,
					DateEntered = apiDetail.DateEntered
				});
			}

			return details;
		}

		/// <summary>
		/// Converts a contact's replies, in order.
		/// </summary>
		internal IEnumerable<DmCampaignContactReply> ToContactReplies(APICampaignContactReply[] apiReplies)
		{
			List<DmCampaignContactReply> replies = new List<DmCampaignContactReply>();
			foreach (APICampaignContactReply apiReply in apiReplies)
			{
				replies.Add(new DmCampaignContactReply
				{
					Subject = apiReply.Subject,
					Body = apiReply.Body,
					DateReplied = apiReply.DateReplied
				});
			}

			return replies;
		}
	}
}
