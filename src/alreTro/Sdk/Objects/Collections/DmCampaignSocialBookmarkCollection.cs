using System;
using alreTro.Sdk.Objects.Campaigns;
using alreTro.Sdk.Collections;

namespace alreTro.Sdk.Objects.Collections
{
    /// <summary>
    /// Collection of <see cref="DmCampaignSocialBookmark"/> object.
    /// </summary>
    [Serializable]
    public sealed class DmCampaignSocialBookmarkCollection : DmBaseCollection<DmCampaignSocialBookmark>
    {
        /// <summary>
        /// Returns the .NET Type instance as a string
        /// </summary>
        public override string ObjectType { get { return GetType().FullName; } set { } }
    }
}
