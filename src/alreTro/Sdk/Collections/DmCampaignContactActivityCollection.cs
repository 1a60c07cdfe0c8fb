using alreTro.Sdk.Campaigns;
using System;

namespace alreTro.Sdk.Collections
{
    /// <summary>
    /// Collection of <see cref="DmCampaignContactActivity"/>
    /// </summary>
    [Serializable]
    public sealed class DmCampaignContactActivityCollection : DmBaseCollection<DmCampaignContactActivity>
    {
        /// <summary>
        /// Returns the .NET Type instance as a string
        /// </summary>
        public override string ObjectType
        {
            // The getter always reports the runtime type name, so whatever value is assigned is
            // discarded by the empty setter.
            get { return GetType().FullName; }
            set { } 
        }

        /// <summary>
        /// Determines whether the collection of DmCampaignContactActivity contains a specific DmCampaignContactActivity
        /// </summary>
        /// <param name="emailaddress">The email address.</param>
        /// <returns>
        /// 	<c>true</c> if [contains] [the specified key]; otherwise, <c>false</c>.
        /// </returns>
        public bool ContainsContact(string emailaddress)
        {
            // Matching uses ordinal, case-sensitive string equality, so addresses differing only
            // in letter case are treated as different contacts.
            foreach (DmCampaignContactActivity item in Items)
                if (item.ContactEmail == emailaddress)
                    return true;

            return false;
        }

        /// <summary>
        /// Gets the DmCampaignContactActivityCollection for a specific contact
        /// </summary>
        /// <param name="emailaddress">The email address.</param>
        /// <returns></returns>
        public DmCampaignContactActivityCollection GetContactActivites(string emailaddress)
        {
            // Matching items go into a new collection that holds the same item references; an
            // address with no activity yields an empty collection, never null.
            var activities = new DmCampaignContactActivityCollection();
            foreach (DmCampaignContactActivity item in Items)
                if (item.ContactEmail == emailaddress)
                    activities.Add(item);
            return activities;
        }
    }
}
