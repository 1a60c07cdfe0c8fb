// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System;
using System.Collections.Generic;
using System.Linq;
using alreTro.Sdk.com.apiconnector;

namespace ApiStub
{
    /// <summary>The contact operations: listings, removal from a book, update, look-ups, data labels.</summary>
    public partial class ApiOperations
    {
        public APIContact[] ListContactsInAddressBookWithFullData(string username, string password, int addressBookId, int select, int skip)
        {
            Account account = Login(username, password);
            return ContactPage(account.ContactsInAddressBook(addressBookId), select, skip);
        }

        public APIContact[] ListHardBouncingContactsWithLabels2(string username, string password, int addressBookId, int select, int skip, string[] labels)
        {
            Account account = Login(username, password);
            List<StoredContact> contacts = account.ContactsInAddressBook(addressBookId)
                .FindAll(c => c.HardBounced && c.Labels.Any(l => labels != null && labels.Contains(l)));
            return ContactPage(contacts, select, skip);
        }

        public APIContact[] ListModifiedContactsInAddressBook2(string username, string password, int addressBookId, DateTime startDate, int select, int skip)
        {
            Account account = Login(username, password);
            return ContactPage(ModifiedSince(account.ContactsInAddressBook(addressBookId), startDate), select, skip);
        }

        public APIContact[] ListModifiedContacts2(string username, string password, DateTime startDate, int select, int skip)
        {
            Account account = Login(username, password);
            return ContactPage(ModifiedSince(account.Contacts, startDate), select, skip);
        }

        /// <summary>
        /// The contact leaves the book; with removeFromDatabase it leaves the account. (The
        /// stand-in keeps no suppressions, so hardRemove changes nothing more.)
        /// </summary>
        public void RemoveContactFromAddressBook(string username, string password, APIContact contact, int addressBookId, bool hardRemove, bool removeFromDatabase)
        {
            Account account = Login(username, password);
            account.AddressBook(addressBookId);
            StoredContact stored = account.ContactByEmail(contact?.Email);
            stored.AddressBookIds.Remove(addressBookId);
            if (removeFromDatabase)
                account.Contacts.Remove(stored);
        }

        public void UpdateContact(string username, string password, APIContact contact)
        {
            Account account = Login(username, password);
            account.Contact(contact.ID).Update(contact);
        }

        public APIContact GetContactById(string username, string password, int id)
        {
            Account account = Login(username, password);
            return WithDataFields(account.Contact(id).Contact);
        }

        public APIContact GetContactByEmail(string username, string password, string email)
        {
            Account account = Login(username, password);
            return WithDataFields(account.ContactByEmail(email).Contact);
        }

        public ContactDataLabel[] ListContactDataLabels(string username, string password)
        {
            Account account = Login(username, password);
            return account.DataLabels.ToArray();
        }

        /// <summary>The contacts modified at or after the date; a date the service cannot store faults.</summary>
        private static List<StoredContact> ModifiedSince(List<StoredContact> contacts, DateTime startDate)
        {
            DateTime since = Since(startDate);
            return contacts.FindAll(c => c.Modified.ToUniversalTime() >= since);
        }

        private static APIContact[] ContactPage(List<StoredContact> contacts, int select, int skip)
        {
            return Page(contacts.Select(c => WithDataFields(c.Contact)), select, skip);
        }

        /// <summary>The contact as sent: its data fields always present, keys and values paired.</summary>
        private static APIContact WithDataFields(APIContact contact)
        {
            return new APIContact
            {
                ID = contact.ID,
                Email = contact.Email,
                AudienceType = contact.AudienceType,
                OptInType = contact.OptInType,
                EmailType = contact.EmailType,
                Notes = contact.Notes,
                DataFields = new ContactDataFields
                {
                    Keys = contact.DataFields?.Keys ?? new string[0],
                    Values = contact.DataFields?.Values ?? new object[0]
                }
            };
        }
    }
}
