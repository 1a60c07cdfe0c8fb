/*
 * Holds one campaign's send date and send counts; the setters are internal, so only SDK code fills
 * them and callers just read them.
 */
using System;

namespace alreTro.Sdk.Campaigns
{
	/// <summary>
	/// The counts of one campaign's sends.
	/// </summary>
	[Serializable]
	public class DmCampaignSummary
	{
		public int CampaignId { get; internal set; }

		public DateTime DateSent { get; internal set; }

		public int NumTotalSent { get; internal set; }

		public int NumOpens { get; internal set; }

		public int NumClicks { get; internal set; }

		public int NumHardBounces { get; internal set; }
	}
}
