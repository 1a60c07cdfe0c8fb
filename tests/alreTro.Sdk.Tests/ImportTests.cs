/*
 * Covers contact imports through DmContactFactory. ImportContacts turns contacts into an import
 * session for one address book, or with DontUpload and SaveCsvPath only writes the CSV it would
 * send. GetImportProgress polls sessions and adjusts their intervals. GetImportReport and
 * GetImportReportFaults summarise an import by its guid. Every test seeds contact 7, so an import
 * can include an address the account already has.
 */
using System;
using System.IO;
using System.Linq;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Contacts;
using alreTro.Sdk.Contacts.Importing;
using alreTro.Sdk.Enums;
using alreTro.Sdk.Interfaces;
using ApiStub;
using Xunit;

namespace alreTro.Sdk.Tests
{
    [Collection("stub")]
    public class ImportTests
    {
        private readonly StubServerFixture fixture;

        public ImportTests(StubServerFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>An account with address book 1, data labels FIRSTNAME, CITY and LASTNAME, and contact 7 (c7@example.com: FIRSTNAME Cat, CITY York) in it.</summary>
        private Account NewAccount()
        {
            Account account = fixture.NewAccount();
            account.AddressBooks.Add(new APIAddressBook { ID = 1, Name = "Customers" });
            foreach (string name in new[] { "FIRSTNAME", "CITY", "LASTNAME" })
                account.DataLabels.Add(new ContactDataLabel { Name = name });
            // Contact 7 already has FIRSTNAME and CITY, so importing it back shows which values an
            // import rewrites.
            account.Contacts.Add(new StoredContact
            {
                Contact = new APIContact
                {
                    ID = 7, Email = "c7@example.com", AudienceType = ContactAudienceTypes.Mixed, OptInType = ContactOptInTypes.Single,
                    EmailType = ContactEmailTypes.Html, Notes = "old",
                    DataFields = new ContactDataFields { Keys = new[] { "FIRSTNAME", "CITY" }, Values = new object[] { "Cat", "York" } }
                },
                AddressBookIds = { 1 }
            });
            return account;
        }

        /// <summary>
        /// CITY is set only when given, leaving other definitions unchanged on the contact. A null
        /// email produces an entry the import rejects.
        /// </summary>
        private static DmContact New(DmService service, string email, string city = null, string notes = null)
        {
            var contact = new DmContact(service) { Email = email, Audience = ContactAudienceTypes.B2C, OptIn = ContactOptInTypes.Double, Notes = notes };
            if (city != null)
                contact.DataFields.GetDataFieldByName("CITY").Value = city;
            return contact;
        }

        private static ImportContactSession Import(DmService service, int book, params IDmContact[] contacts)
        {
            return service.DmContactFactory.ImportContacts(book, contacts, new ImportContactOptions());
        }

        [Fact]
        public void ImportContacts_AddsToTheBookWithTheDataField_UpdatesAKnownEMail_UnknownBookThrows()
        {
            Account account = NewAccount();
            using (DmService service = new DmService(account.UserName, account.Password, true, 30, 1))
            {
                DmContact known = service.DmContactFactory.GetByEmailAddress("c7@example.com");
                known.DataFields.GetDataFieldByName("FIRSTNAME").Value = "Cy";
                // Ann's notes hold quotes and a comma to prove they survive upload. On the known
                // contact, only FIRSTNAME is changed.
                ImportContactSession session = Import(service, 1, New(service, "ann@example.com", "Leeds", "said \"hi\", then left"), New(service, "bob@example.com", "Hull"), known);

                Assert.NotEqual(Guid.Empty, session.ImportGuid);
                Assert.Equal(3, session.NumContacts);
                Assert.Equal(ContactImportStatus.Inprogress, session.Status);
                // Contact 7 lists first, keeping York and its notes while taking Cy; the new
                // contacts follow in import order.
                DmContact[] listed = service.DmContactFactory.ListContactsWithFullData(1).ToArray();
                Assert.Equal(new[] { "c7@example.com:York:Cy:old", "ann@example.com:Leeds::said \"hi\", then left", "bob@example.com:Hull::" },
                    listed.Select(c => c.Email + ":" + c.DataFields.GetDataFieldByName("CITY")?.Value + ":" + c.DataFields.GetDataFieldByName("FIRSTNAME")?.Value + ":" + c.Notes));
                Assert.Equal(ContactAudienceTypes.B2C, listed[1].Audience);

                // Book 9 is unknown, so the import faults with ERROR_ADDRESSBOOK_NOT_FOUND.
                var ex = Assert.Throws<DmException>(() => Import(service, 9, New(service, "cy@example.com")));
                Assert.Equal(DMErrorCodes.ERROR_ADDRESSBOOK_NOT_FOUND, ex.Code);
            }
        }

        [Fact]
        public void ImportContacts_DontUploadWithSaveCsvPath_SavesOneLinePerContactSendsNothing_AMissingFolderThrows()
        {
            Account account = NewAccount();
            // A uniquely named folder keeps the single CSV*.csv match unambiguous, and the finally
            // block deletes it even on failure.
            string folder = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                using (DmService service = new DmService(account.UserName, account.Password, true, 30, 1))
                {
                    DmContact known = service.DmContactFactory.GetByEmailAddress("c7@example.com");
                    known.DataFields.GetDataFieldByName("FIRSTNAME").Value = "Cy";
                    DmContact ann = New(service, "ann@example.com", "Leeds", "say \"hi\"");
                    ann.EmailType = EmailContentTypes.Html;
                    DmContact bob = New(service, "bob@example.com", "");
                    bob.DataFields.GetDataFieldByName("FIRSTNAME").Value = "Bo, Jr";
                    var options = new ImportContactOptions { SaveCsvPath = folder, DontUpload = true };

                    ImportContactSession session = service.DmContactFactory.ImportContacts(1, new IDmContact[] { ann, bob, known }, options);

                    // Nothing is sent: the guid stays empty, no import is recorded, and the
                    // account holds only contact 7.
                    Assert.Equal(Guid.Empty, session.ImportGuid);
                    Assert.Empty(account.Imports);
                    Assert.Single(account.Contacts);
                    string csv = Directory.GetFiles(folder, "CSV*.csv").Single();
                    // Columns are ", "-separated. Only definitions some contact changed appear, in
                    // definition order, so LASTNAME is missing. Notes are always quoted, with
                    // inner quotes doubled and null notes written as "". A changed value is
                    // quoted, while an unchanged one (contact 7's York) or an empty one (bob's
                    // CITY) is left blank. Bob's email type defaults to PlainText.
                    Assert.Equal(new[]
                    {
                        "email, audience, emailtype, optin, notes, FIRSTNAME, CITY",
                        "ann@example.com, B2C, Html, Double, \"say \"\"hi\"\"\", , \"Leeds\"",
                        "bob@example.com, B2C, PlainText, Double, \"\", \"Bo, Jr\", ",
                        "c7@example.com, Mixed, Html, Single, \"old\", \"Cy\", "
                    }, File.ReadAllLines(csv));

                    options.SaveCsvPath = Path.Combine(folder, "missing", "deeper");
                    // The nested folder is not created, so the import fails. ThrowsAny also
                    // accepts derived types such as DirectoryNotFoundException.
                    Assert.ThrowsAny<IOException>(() => service.DmContactFactory.ImportContacts(1, new IDmContact[] { ann }, options));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void GetImportProgress_PollsDueRunningImports_BacksOffToAMinute_FinishedOnesComplete()
        {
            Account account = NewAccount();
            // Each import answers in progress once before reporting finished.
            account.ImportPollsBeforeFinished = 1;
            using (DmService service = new DmService(account.UserName, account.Password, true, 30, 1))
            {
                ImportContactSession first = Import(service, 1, New(service, "ann@example.com"));
                ImportContactSession second = Import(service, 1, New(service, "bob@example.com"));
                second.PollIntervalSeconds = 40;
                // An empty DontUpload import gives a session that was never sent.
                ImportContactSession notSent = service.DmContactFactory.ImportContacts(1, new IDmContact[0], new ImportContactOptions { DontUpload = true });
                var sessions = new ImportContactSessionCollection { first, second, notSent };

                ImportContactSessionCollection polled = service.DmContactFactory.GetImportProgress(sessions);
                // After one in-progress answer, first grows from 5 to 10 seconds and second's 40
                // is held at the 60-second ceiling. notSent, never polled, keeps 5.
                Assert.Equal(new[] { 10, 60, 5 }, polled.Select(s => s.PollIntervalSeconds));
                Assert.Equal(AddContactResultStatus.InProgress, polled.GetOverallStatus());

                // Not due again yet: nothing is asked (the service would now answer finished).
                polled = service.DmContactFactory.GetImportProgress(polled);
                Assert.Equal(AddContactResultStatus.InProgress, polled.GetOverallStatus());

                // Clearing LastProgressReturned makes every session due again.
                foreach (ImportContactSession session in polled)
                    session.LastProgressReturned = DateTime.MinValue;
                polled = service.DmContactFactory.GetImportProgress(polled);
                // Finished answers leave the intervals unchanged, and the never-sent session does
                // not hold the overall status back.
                Assert.Equal(new[] { 10, 60, 5 }, polled.Select(s => s.PollIntervalSeconds));
                Assert.Equal(AddContactResultStatus.CompleteNoError, polled.GetOverallStatus());

                // The overall status comes from the sessions held, so one Failed session gives
                // CompleteError without another call.
                polled[1].Status = ContactImportStatus.Failed;
                Assert.Equal(AddContactResultStatus.CompleteError, polled.GetOverallStatus());
            }
        }

        [Fact]
        public void GetImportReportAndFaults_CountTheContacts_ListTheLinesWithoutAnEMail_UnknownIdThrows()
        {
            Account account = NewAccount();
            using (DmService service = new DmService(account.UserName, account.Password, true, 30, 1))
            {
                DmContact known = service.DmContactFactory.GetByEmailAddress("c7@example.com");
                // One new contact, one without an email and an unchanged contact 7 give one new,
                // one invalid and one updated entry.
                Guid id = Import(service, 1, New(service, "ann@example.com"), New(service, null, "Leeds"), known).ImportGuid;

                ImportReport report = service.DmContactFactory.GetImportReport(id);
                Assert.Equal(new[] { 1, 1, 1 }, new[] { report.NewContacts, report.UpdatedContacts, report.InvalidEntries });
                // The header names only CITY, since no contact changed another field, and the one
                // fault line is the entry without an email.
                Assert.Equal(new[] { "email, audience, emailtype, optin, notes, CITY", ", B2C, PlainText, Double, \"\", \"Leeds\"" },
                    service.DmContactFactory.GetImportReportFaults(id).Faults);

                Assert.Throws<DmException>(() => service.DmContactFactory.GetImportReport(Guid.NewGuid()));
                Assert.Throws<DmException>(() => service.DmContactFactory.GetImportReportFaults(Guid.NewGuid()));
            }
        }
    }
}
