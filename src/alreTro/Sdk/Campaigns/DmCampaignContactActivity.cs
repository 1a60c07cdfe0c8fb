/*
 * A read-only record of one contact's opens, clicks and hard bounce on a campaign; only SDK code
 * can build it, copying the service's summary, with its Email becoming ContactEmail.
 */
using System;
using alreTro.Sdk.com.apiconnector;

namespace alreTro.Sdk.Campaigns
{
	/// <summary>
	/// One contact's activity on a campaign.
	/// </summary>
	[Serializable]
	public class DmCampaignContactActivity
	{
		internal DmCampaignContactActivity(APICampaignContactSummary activity)
		{
			ContactId = activity.ContactId;
			ContactEmail = activity.Email;
			NumOpens = activity.NumOpens;
			NumClicks = activity.NumClicks;
			HardBounced = activity.HardBounced;
		}

		public int ContactId { get; private set; }

		public string ContactEmail { get; private set; }

		public int NumOpens { get; private set; }

		public int NumClicks { get; private set; }

		public bool HardBounced { get; private set; }
	}
}
