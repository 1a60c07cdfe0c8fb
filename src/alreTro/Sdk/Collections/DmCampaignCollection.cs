using System;
using alreTro.Sdk.Campaigns;

namespace alreTro.Sdk.Collections
{
	/// <summary>
	/// Collection of <see cref="DmCampaign"/> objects.
	/// </summary>
	[Serializable]
	public sealed class DmCampaignCollection : DmBaseCollection<DmCampaign>
	{
		/// <summary>
		/// Initializes a new collection for the campaigns of a service.
		/// </summary>
		public DmCampaignCollection(DmService service)
		{
		}

		/// <summary>
		/// Returns the .NET Type instance as a string
		/// </summary>
		public override string ObjectType { get { return GetType().FullName; } set { } }
	}
}
