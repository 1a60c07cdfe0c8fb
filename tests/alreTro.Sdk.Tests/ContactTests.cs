/*
 * Runs DmService.DmContactFactory against accounts from the shared StubServerFixture. Each test
 * seeds an Account directly with address books, StoredContact rows and data labels, then opens a
 * DmService with that account's credentials. It then checks both the SDK objects returned and the
 * stored rows, which the calls change in place. Error paths are checked through DmException.Code.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Contacts;
using alreTro.Sdk.Enums;
using ApiStub;
using Xunit;

namespace alreTro.Sdk.Tests
{
    /// <summary>
    /// Being in the "stub" xUnit collection is what lets the constructor receive the shared
    /// fixture. xUnit also runs the classes of one collection one after another.
    /// </summary>
    [Collection("stub")]
    public class ContactTests
    {
        /// <summary>
        /// Every seeded contact gets this fixed UTC modification time. The date-filter tests shift
        /// it by whole days to place contacts on either side of the cut-off.
        /// </summary>
        private static readonly DateTime March = new DateTime(2024, 3, 1, 0, 0, 0, DateTimeKind.Utc);

        private readonly StubServerFixture fixture;

        public ContactTests(StubServerFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// The three arguments after the credentials are the same in every test here. Callers wrap
        /// the service in using so it is disposed.
        /// </summary>
        private static DmService Connect(Account account)
        {
            return new DmService(account.UserName, account.Password, true, 30, 1);
        }

        /// <summary>An account with address books 1 and 2.</summary>
        private Account NewAccount()
        {
            // Only books 1 and 2 exist, so tests pass 7 or 9 to reach the not-found errors.
            Account account = fixture.NewAccount();
            account.AddressBooks.Add(new APIAddressBook { ID = 1, Name = "Customers" });
            account.AddressBooks.Add(new APIAddressBook { ID = 2, Name = "Prospects" });
            return account;
        }

        private static StoredContact Add(Account account, int id, int[] books, DateTime modified, bool hardBounced = false, params string[] labels)
        {
            var contact = new StoredContact
            {
                Contact = new APIContact { ID = id, Email = "c" + id + "@example.com" },
                AddressBookIds = books.ToList(),
                Modified = modified,
                HardBounced = hardBounced,
                Labels = labels.ToList()
            };
            account.Contacts.Add(contact);
            return contact;
        }

        private static string[] Emails(DmContactCollection contacts)
        {
            return contacts.Select(c => c.Email).ToArray();
        }

        /// <summary>
        /// Book 1 holds exactly 1000 contacts, which the test name treats as one full page. The
        /// listing must return them all and stop, and contact 1001, only in book 2, must not
        /// appear.
        /// </summary>
        [Fact]
        public void ListContactsWithFullData_ListsTheBook_APageEndingOnThePageSizeEnds()
        {
            Account account = NewAccount();
            for (int id = 1; id <= 1000; id++)
                Add(account, id, new[] { 1 }, March);
            Add(account, 1001, new[] { 2 }, March);
            using (DmService service = Connect(account))
            {
                DmContactCollection contacts = service.DmContactFactory.ListContactsWithFullData(1);

                Assert.Equal(1000, contacts.Count);
                // The first and last entries by index confirm the ids come back in order, 1
                // through 1000.
                Assert.Equal(new[] { 1, 1000 }, new[] { contacts[0].Id, contacts[999].Id });
            }
        }

        [Fact]
        public void ListHardBouncingContacts_OnlyHardBouncedOfTheBookWithOneOfTheLabels()
        {
            Account account = NewAccount();
            // Contact 2 lacks both labels, 3 is not hard bounced and 4 is only in book 2. Contact
            // 5 passes with "offers" alone, so one matching label is enough.
            Add(account, 1, new[] { 1 }, March, true, "news");
            Add(account, 2, new[] { 1 }, March, true, "other");
            Add(account, 3, new[] { 1 }, March, false, "news");
            Add(account, 4, new[] { 2 }, March, true, "news");
            Add(account, 5, new[] { 1, 2 }, March, true, "other", "offers");
            using (DmService service = Connect(account))
            {
                DmContactCollection contacts = service.DmContactFactory.ListHardBouncingContacts(1, new[] { "news", "offers" });

                Assert.Equal(new[] { "c1@example.com", "c5@example.com" }, Emails(contacts));
            }
        }

        [Fact]
        public void ListModifiedContacts_InABook_SinceTheDate_ADateBeforeTheMinimumIsRaised()
        {
            Account account = NewAccount();
            Add(account, 1, new[] { 1 }, March.AddDays(-1));
            Add(account, 2, new[] { 1 }, March);
            Add(account, 3, new[] { 2 }, March.AddDays(5));
            Add(account, 4, new[] { 1, 2 }, March.AddDays(9));
            using (DmService service = Connect(account))
            {
                // Contact 1 is a day early and 3 is not in book 1. Contact 2, modified exactly at
                // the cut-off, is kept, so the bound is inclusive.
                Assert.Equal(new[] { 2, 4 }, service.DmContactFactory.ListModifiedContacts(1, March).Select(c => c.Id));
                // The very early date, which the test name says is raised to a minimum, returns
                // all three book-1 contacts.
                Assert.Equal(new[] { 1, 2, 4 }, service.DmContactFactory.ListModifiedContacts(1, new DateTime(1600, 1, 1)).Select(c => c.Id));
            }
        }

        [Fact]
        public void ListModifiedContacts_OfTheAccount_SinceTheDate()
        {
            Account account = NewAccount();
            Add(account, 1, new[] { 1 }, March.AddDays(-1));
            Add(account, 2, new[] { 2 }, March.AddDays(5));
            Add(account, 3, new int[0], March.AddDays(9));
            using (DmService service = Connect(account))
            {
                // Without a book the filter spans the account: contact 3 is returned though it
                // belongs to no book.
                Assert.Equal(new[] { 2, 3 }, service.DmContactFactory.ListModifiedContacts(March).Select(c => c.Id));
            }
        }

        [Fact]
        public void RemoveContactFromAddressBook_LeavesTheBook_OrTheAccount_UnknownBookFaults()
        {
            Account account = NewAccount();
            StoredContact first = Add(account, 1, new[] { 1, 2 }, March);
            Add(account, 2, new[] { 1 }, March);
            using (DmService service = Connect(account))
            {
                // With both flags false, contact 1 leaves book 1 only. Its stored list drops to
                // [2], and book 1 now lists just contact 2.
                Assert.True(service.DmContactFactory.RemoveContactFromAddressBook(1, "c1@example.com", false, false));
                Assert.Equal(new[] { 2 }, first.AddressBookIds);
                Assert.Equal(new[] { 2 }, service.DmContactFactory.ListContactsWithFullData(1).Select(c => c.Id));

                // With both flags true, contact 2 is deleted from the account altogether.
                Assert.True(service.DmContactFactory.RemoveContactFromAddressBook(1, "c2@example.com", true, true));
                Assert.Equal(new[] { 1 }, account.Contacts.Select(c => c.Contact.ID));

                var ex = Assert.Throws<DmException>(() => service.DmContactFactory.RemoveContactFromAddressBook(7, "c1@example.com", false, false));
                Assert.Equal(DMErrorCodes.ERROR_ADDRESSBOOK_NOT_FOUND, ex.Code);
            }
        }

        [Fact]
        public void DataFields_MatchTheDefinitionsByNameWhateverTheCase_AKeyWithoutADefinitionIsDropped_UnpairedKeysFail_LoadedOnesSurviveSerialization()
        {
            Account account = NewAccount();
            account.DataLabels.Add(new ContactDataLabel { Name = "FIRSTNAME" });
            account.DataLabels.Add(new ContactDataLabel { Name = "CITY" });
            // These keys differ in case from the labels, and SHOESIZE has no label. The expected
            // values keep Ann and Leeds under the label names and drop SHOESIZE.
            Add(account, 1, new[] { 1 }, March).Contact.DataFields = new ContactDataFields
            {
                Keys = new[] { "firstName", "SHOESIZE", "City" },
                Values = new object[] { "Ann", "42", "Leeds" }
            };
            Add(account, 2, new[] { 1 }, March);
            // Two keys with one value is the unpaired case that GetDataFields(3) rejects with
            // ERROR_UNKNOWN.
            Add(account, 3, new[] { 2 }, March).Contact.DataFields = new ContactDataFields { Keys = new[] { "CITY", "FIRSTNAME" }, Values = new object[] { "Hull" } };
            using (DmService service = Connect(account))
            {
                Assert.Equal(new[] { "FIRSTNAME", "CITY" }, service.DmContactFactory.DataFieldDefinitions.Select(d => d.Name));
                DmContact contact = service.DmContactFactory.ListContactsWithFullData(1)[0];
                DmDataFieldValueCollection fields = contact.DataFields;

                Assert.Equal(new[] { "FIRSTNAME:Ann", "CITY:Leeds" }, fields.Select(f => f.Name + ":" + f.Value));
                // Loaded values survive serialization. A contact whose fields were never read
                // comes back with null DataFields.
                Assert.Equal(new[] { "FIRSTNAME:Ann", "CITY:Leeds" }, Copy(contact).DataFields.Select(f => f.Name + ":" + f.Value));
                Assert.Null(Copy(new DmContact(service) { Id = 2 }).DataFields);
                Assert.Equal("Leeds", fields.GetDataFieldByName("city").Value);
                Assert.False(fields.IsDirty);
                // A contact with no data fields yields an empty collection, while id 9 matches no
                // contact.
                Assert.Equal(0, service.DmContactFactory.GetDataFields(2).Count);

                var ex = Assert.Throws<DmException>(() => service.DmContactFactory.GetDataFields(9));
                Assert.Equal(DMErrorCodes.ERROR_CONTACT_NOT_FOUND, ex.Code);
                Assert.Equal(DMErrorCodes.ERROR_UNKNOWN, Assert.Throws<DmException>(() => service.DmContactFactory.GetDataFields(3)).Code);
            }
        }

        /// <summary>The contact after a round trip through serialization.</summary>
        private static DmContact Copy(DmContact contact)
        {
            // The stream must be rewound to 0 because Serialize leaves the position at the end,
            // where Deserialize would find nothing to read.
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, contact);
                stream.Position = 0;
                return (DmContact)new BinaryFormatter().Deserialize(stream);
            }
        }

        [Fact]
        public void DataFieldDefinitions_LoadOnce_ANewContactGetsAnEmptyValueForEach()
        {
            Account account = NewAccount();
            account.DataLabels.Add(new ContactDataLabel { Name = "FIRSTNAME" });
            account.DataLabels.Add(new ContactDataLabel { Name = "CITY" });
            using (DmService service = Connect(account))
            {
                // Adding LASTNAME after the first read leaves the count at 2, so definitions are
                // loaded once per service and kept.
                Assert.Equal(2, service.DmContactFactory.DataFieldDefinitions.Count);
                account.DataLabels.Add(new ContactDataLabel { Name = "LASTNAME" });
                Assert.Equal(2, service.DmContactFactory.DataFieldDefinitions.Count);

                DmDataFieldValueCollection fields = new DmContact(service).DataFields;
                Assert.Equal(new[] { "FIRSTNAME", "CITY" }, fields.Select(f => f.Name));
                // A new contact gets one empty, clean value for each loaded definition.
                Assert.True(fields.All(f => f.IsEmpty && !f.IsDirty));

                // Setting CITY by a mixed-case name marks that value and the collection dirty, but
                // leaves FIRSTNAME clean.
                fields.GetDataFieldByName("City").Value = "York";
                Assert.True(fields[1].IsDirty && !fields[1].IsEmpty && fields.IsDirty);
                Assert.False(fields[0].IsDirty);
            }
        }

        [Fact]
        public void UpdateAndGetByEmailAddress_SaveAndReadTheContact_UnknownOnesFault()
        {
            Account account = NewAccount();
            account.DataLabels.Add(new ContactDataLabel { Name = "CITY" });
            StoredContact stored = Add(account, 3, new[] { 1 }, March);
            stored.Contact.DataFields = new ContactDataFields { Keys = new[] { "CITY" }, Values = new object[] { "Leeds" } };
            // These stored types let the read be checked for mapping onto Audience and
            // EmailContentTypes.
            stored.Contact.AudienceType = ContactAudienceTypes.B2B;
            stored.Contact.EmailType = ContactEmailTypes.Html;
            using (DmService service = Connect(account))
            {
                DmContact contact = service.DmContactFactory.GetByEmailAddress("c3@example.com");
                Assert.Equal(3, contact.Id);
                Assert.Equal(ContactAudienceTypes.B2B, contact.Audience);
                Assert.Equal(EmailContentTypes.Html, contact.EmailType);

                contact.Notes = "Called back";
                contact.OptIn = ContactOptInTypes.Double;
                contact.DataFields.GetDataFieldByName("CITY").Value = "York";
                // After Update, the notes, opt-in and CITY are read back from the stored row, and
                // its modification time must pass March.
                Assert.True(service.DmContactFactory.Update(contact));

                Assert.Equal("Called back", stored.Contact.Notes);
                Assert.Equal(ContactOptInTypes.Double, stored.Contact.OptInType);
                Assert.Equal("York", service.DmContactFactory.GetDataFields(3)[0].Value);
                Assert.True(stored.Modified > March);

                // Updating an id the account lacks faults with ERROR_CONTACT_NOT_FOUND, and so
                // does looking up an unknown address.
                var ex = Assert.Throws<DmException>(() => service.DmContactFactory.Update(new DmContact(service) { Id = 4, Email = "c4@example.com" }));
                Assert.Equal(DMErrorCodes.ERROR_CONTACT_NOT_FOUND, ex.Code);
                ex = Assert.Throws<DmException>(() => service.DmContactFactory.GetByEmailAddress("nobody@example.com"));
                Assert.Equal(DMErrorCodes.ERROR_CONTACT_NOT_FOUND, ex.Code);
            }
        }
    }
}
