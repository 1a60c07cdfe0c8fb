using System;

namespace alreTro.Sdk.Campaigns
{
	/// <summary>
	/// How often a contact forwarded a campaign.
	/// </summary>
	[Serializable]
	public class DmCampaignContactForward
	{
		internal DmCampaignContactForward(int numForwards)
		{
			NumForwards = numForwards;
		}

		public int NumForwards { get; private set; }
	}
}
