using System;
using alreTro.Sdk.Campaigns;

namespace alreTro.Sdk.Collections
{
    /// <summary>
    /// Collections of <see cref="DmCampaignContactStats"/> objects.
    /// </summary>
    [Serializable]
    public sealed class DmCampaignContactStatsCollection : DmBaseCollection<DmCampaignContactStats>
    {
        /// <summary>
        /// Returns the .NET Type instance as a string
        /// </summary>
        public override string ObjectType { get { return GetType().FullName; } set { } }
    }
}
