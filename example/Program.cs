using System;
using alreTro.Sdk;

namespace Example
{
	/// <summary>
	/// Logs in with the API user given on the command line and prints what the service answers.
	/// </summary>
	internal static class Program
	{
		private static void Main(string[] args)
		{
			using (DmService service = new DmService(args[0], args[1], true, 30, 1))
			{
				Console.WriteLine("Server time: {0:u}", service.DmCampaignFactory.GetServerTime());
				foreach (alreTro.Sdk.Campaigns.DmCampaign campaign in service.DmCampaignFactory.ListCampaigns()) Console.WriteLine("Campaign {0}: {1}", campaign.Id, campaign.Name);
			}
		}
	}
}
