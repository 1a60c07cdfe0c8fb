using System;
using alreTro.Sdk.Objects.Campaigns;
using alreTro.Sdk.Collections;

namespace alreTro.Sdk.Objects.Collections
{
    /// <summary>
    /// Collection of <see cref="DmCampaignPageView"/> objects.
    /// </summary>
    [Serializable()]
    public sealed class DmCampaignPageViewCollection : DmBaseCollection<DmCampaignPageView>
    {
        /// <summary>
        /// Returns the .NET Type instance as a string
        /// </summary>
        public override string ObjectType { get { return GetType().FullName; } set { } }
    }
}
