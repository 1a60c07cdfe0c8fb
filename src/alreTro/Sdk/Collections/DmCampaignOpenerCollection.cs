using System;
using alreTro.Sdk.Campaigns;

namespace alreTro.Sdk.Collections
{
    /// <summary>
    /// Collection of <see cref="DmCampaignOpener"/> objects.
    /// </summary>
    [Serializable]
    public sealed class DmCampaignOpenerCollection : DmBaseCollection<DmCampaignOpener>
    {
        /// <summary>
        /// Returns the .NET Type instance as a string
        /// </summary>
        public override string ObjectType {
            // Always the runtime type name; anything assigned through the empty setter is dropped.
            get { return GetType().FullName; }
            set { } 
        }
    }
}
