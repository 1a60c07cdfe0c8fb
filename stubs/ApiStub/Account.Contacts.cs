// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System;
using System.Collections.Generic;
using alreTro.Sdk.com.apiconnector;

namespace ApiStub
{
    /// <summary>
    /// A contact of the account (its id, e-mail, settings and data field values) with what the
    /// service keeps beside it: its address books, when it last changed, whether it hard-bounced,
    /// and its labels.
    /// </summary>
    public class StoredContact
    {
        public APIContact Contact { get; set; } = new APIContact();
        public List<int> AddressBookIds { get; set; } = new List<int>();
        public DateTime Modified { get; set; }
        public bool HardBounced { get; set; }
        public List<string> Labels { get; set; } = new List<string>();

        /// <summary>
        /// Takes the contact's settings, and sets each data field value it carries (keys matched
        /// whatever the case; other values stay); marks the contact modified now.
        /// </summary>
        public void Update(APIContact contact)
        {
            Contact.Email = contact.Email;
            Contact.AudienceType = contact.AudienceType;
            Contact.OptInType = contact.OptInType;
            Contact.EmailType = contact.EmailType;
            Contact.Notes = contact.Notes;
            var keys = new List<string>(Contact.DataFields?.Keys ?? new string[0]);
            var values = new List<object>(Contact.DataFields?.Values ?? new object[0]);
            if (contact.DataFields?.Keys != null)
                for (int i = 0; i < contact.DataFields.Keys.Length; i++)
                {
                    string key = contact.DataFields.Keys[i];
                    object value = contact.DataFields.Values != null && i < contact.DataFields.Values.Length ? contact.DataFields.Values[i] : null;
                    int at = keys.FindIndex(k => string.Equals(k, key, StringComparison.OrdinalIgnoreCase));
                    if (at < 0)
                    {
                        keys.Add(key);
                        values.Add(value);
                    }
                    else
                        values[at] = value;
                }
            Contact.DataFields = new ContactDataFields { Keys = keys.ToArray(), Values = values.ToArray() };
            Modified = DateTime.UtcNow;
        }
    }

    public partial class Account
    {
        public List<StoredContact> Contacts { get; set; } = new List<StoredContact>();

        /// <summary>The account's data labels: the data fields every contact has.</summary>
        public List<ContactDataLabel> DataLabels { get; set; } = new List<ContactDataLabel>();

        /// <summary>The contact of that id; an unknown id faults.</summary>
        public StoredContact Contact(int id)
        {
            StoredContact contact = Contacts.Find(c => c.Contact.ID == id);
            if (contact == null)
                throw new ApiFault("ERROR_CONTACT_NOT_FOUND");
            return contact;
        }

        /// <summary>The contact of that e-mail address, whatever the case; an unknown one faults.</summary>
        public StoredContact ContactByEmail(string email)
        {
            StoredContact contact = Contacts.Find(c => string.Equals(c.Contact.Email, email, StringComparison.OrdinalIgnoreCase));
            if (contact == null)
                throw new ApiFault("ERROR_CONTACT_NOT_FOUND");
            return contact;
        }

        /// <summary>The contacts in the address book of that id; an unknown book faults.</summary>
        public List<StoredContact> ContactsInAddressBook(int addressBookId)
        {
            AddressBook(addressBookId);
            return Contacts.FindAll(c => c.AddressBookIds.Contains(addressBookId));
        }
    }
}
