using System;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Interfaces;
using alreTro.Sdk.InternalFactory;
using CampaignCommands;
using FromAddressCommands;
using ServerTime;
using UpdateCommands;

namespace alreTro.Sdk.Campaigns
{
	/// <summary>
	/// The campaign jobs, and the conversions of the service's campaign types.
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
			using (ServerTimeLoader loader = new ServerTimeLoader(Api))
			{
				return loader.Run();
			}
		}

		/// <summary>
		/// Creates the campaign; returns it as stored, with the id the service gave it.
		/// </summary>
		public DmCampaign Create(IDmCampaign campaign)
		{
			using (CreateCampaignCommand command = new CreateCampaignCommand(Api, campaign))
			{
				return command.Run();
			}
		}

		/// <summary>
		/// Changes a stored campaign; an unknown id fails.
		/// </summary>
		public bool Save(IDmCampaign campaign)
		{
			using (UpdateCampaignCommand command = new UpdateCampaignCommand(Api, campaign))
			{
				return command.Run();
			}
		}

		/// <summary>
		/// Sends the campaign from the account's custom from address of that id.
		/// </summary>
		public bool SetCustomFromAddress(int campaignId, int fromAddressId)
		{
			using (SetFromAddressCommand command = new SetFromAddressCommand(Api, campaignId, fromAddressId))
			{
				return command.Run();
			}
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
	}
}
