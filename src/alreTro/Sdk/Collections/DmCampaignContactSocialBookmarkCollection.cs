using System;
using alreTro.Sdk.Campaigns;

namespace alreTro.Sdk.Collections
{
    /// <summary>
    /// Collection of <see cref="DmCampaignContactSocialBookmark"/> object.
    /// </summary>
    [Serializable]
    public sealed class DmCampaignContactSocialBookmarkCollection : DmBaseCollection<DmCampaignContactSocialBookmark>
    {
        /// <summary>
        /// Returns the .NET Type instance as a string
        /// </summary>
        public override string ObjectType {
            // Reports the runtime type name; the setter ignores assignments so the value cannot
            // drift from the actual type.
            get { return GetType().FullName; }
            set { }
        }
    }
}
