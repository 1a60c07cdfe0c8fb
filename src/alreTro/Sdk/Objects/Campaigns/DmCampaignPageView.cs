/*
 * Holds one page view from a campaign as read-only data. The internal constructor copies the
 * contact, e-mail, page address and view time from the service's page-view record, and adds the
 * account and campaign ids given beside it.
 */
using System;
using alreTro.Sdk.com.apiconnector;

namespace alreTro.Sdk.Objects.Campaigns
{
	/// <summary>
	/// A page a contact viewed from a campaign.
	/// </summary>
	[Serializable]
	public class DmCampaignPageView
	{
		/// <summary>
		/// Only SDK code can build one, and every setter is private, so the values stay as first
		/// copied. A null pageView throws a NullReferenceException on its first read.
		/// </summary>
		internal DmCampaignPageView(int accountId, int campaignId, APICampaignPageView pageView)
		{
			AccountId = accountId;
			CampaignId = campaignId;
			ContactId = pageView.ContactId;
			ContactEmail = pageView.ContactEmail;
			PageUrl = pageView.PageUrl;
			DateViewed = pageView.DateViewed;
		}

		public int AccountId { get; private set; }

		public int CampaignId { get; private set; }

		public int ContactId { get; private set; }

		public string ContactEmail { get; private set; }

		public string PageUrl { get; private set; }

		public DateTime DateViewed { get; private set; }
	}
}
