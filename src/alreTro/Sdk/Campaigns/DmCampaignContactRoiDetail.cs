using System;

namespace alreTro.Sdk.Campaigns
{
	/// <summary>
	/// One ROI marker one contact reached after a campaign.
	/// </summary>
	[Serializable]
	public class DmCampaignContactRoiDetail
	{
		public int CampaignId { get; internal set; }

		public int ContactId { get; internal set; }

		public string MarkerName { get; internal set; }

		public string MarkerValue { get; internal set; }

		public DateTime DateEntered { get; internal set; }
	}
}
