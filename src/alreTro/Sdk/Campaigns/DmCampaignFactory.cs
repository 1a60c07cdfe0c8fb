using System;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.InternalFactory;
using ServerTime;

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
