using System;
using alreTro.Sdk.Campaigns;

namespace alreTro.Sdk.Collections
{
    /// <summary>
    /// Collection of <see cref="DmCampaignContactLinkClick"/> objects.
    /// </summary>
    [Serializable]
    public sealed class DmCampaignContactLinkClickCollection : DmBaseCollection<DmCampaignContactLinkClick>
    {
        /// <summary>
        /// Returns the .NET Type instance as a string
        /// </summary>
        public override string ObjectType { get { return GetType().FullName; } set { } }
    }
}
