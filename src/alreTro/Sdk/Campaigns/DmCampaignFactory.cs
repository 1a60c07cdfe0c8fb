using System;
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
	}
}
