using System;
using alreTro.Sdk.Campaigns;

namespace alreTro.Sdk.Collections
{
    /// <summary>
    /// Collection of <see cref="DmCampaignContactPageView"/> objects.
    /// </summary>
    [Serializable]
    public sealed class DmCampaignContactPageViewCollection : DmBaseCollection<DmCampaignContactPageView>
    {
        /// <summary>
        /// Returns the .NET Type instance as a string
        /// </summary>
        public override string ObjectType { get { return GetType().FullName; } set { } }
    }
}
