/*
 * Holds IDmContact items, filled either in bulk through the constructor or selectively by
 * AddWithEmailFilter, and reports its own full type name as ObjectType.
 */
using System.Collections.Generic;
using alreTro.Sdk.Collections;
using alreTro.Sdk.Interfaces;

namespace alreTro.Sdk.Objects.Collections
{
    public sealed class IDmContactCollection : DmBaseCollection<IDmContact>
    {
        public IDmContactCollection()
        {
            
        }

        public IDmContactCollection(IEnumerable<IDmContact> iContacts)
            : this()
        {
            Items.AddRange(iContacts);
        }

        public void AddWithEmailFilter(IEnumerable<IDmContact> iContacts)
        {
            foreach (var contact in iContacts)
            {
                // Contacts whose Email is null or empty are skipped, others are appended in input
                // order.
                if (!string.IsNullOrEmpty(contact.Email))
                {
                    Items.Add(contact);
                }
            }
        }

        public override string ObjectType
        {
            get { return GetType().FullName; }
            set { }
        }
    }
}
