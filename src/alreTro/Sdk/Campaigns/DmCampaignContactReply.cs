using System;

namespace alreTro.Sdk.Campaigns
{
	/// <summary>
	/// A reply a contact sent to a campaign.
	/// </summary>
	[Serializable]
	public class DmCampaignContactReply
	{
		public string Subject { get; internal set; }

		public string Body { get; internal set; }

		public DateTime DateReplied { get; internal set; }
	}
}
