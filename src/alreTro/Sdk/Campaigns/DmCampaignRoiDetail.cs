/*
 * Copies one API ROI detail record into a serializable object whose setters are private, adding
 * the account and campaign ids the caller passes to the contact and marker fields taken from the
 * record.
 */
using System;
using alreTro.Sdk.com.apiconnector;

namespace alreTro.Sdk.Campaigns
{
	/// <summary>
	/// One ROI marker a contact reached after a campaign.
	/// </summary>
	[Serializable]
	public class DmCampaignRoiDetail
	{
		/// <summary>
		/// Throws NullReferenceException when detail is null, as its fields are read unchecked.
		/// </summary>
		internal DmCampaignRoiDetail(int accountId, int campaignId, APICampaignROIDetail detail)
		{
			AccountId = accountId;
			CampaignId = campaignId;
			ContactId = detail.ContactId;
			ContactEmail = detail.ContactEmail;
			MarkerName = detail.MarkerName;
			MarkerValue = detail.MarkerValue;
			DateEntered = detail.DateEntered;
		}

		public int AccountId { get; private set; }

		public int CampaignId { get; private set; }

		public int ContactId { get; private set; }

		public string ContactEmail { get; private set; }

		public string MarkerName { get; private set; }

		public string MarkerValue { get; private set; }

		public DateTime DateEntered { get; private set; }
	}
}
