/*
 * Covers DmSendFactory. SendCampaign sends a campaign to address books, taking the split-test path
 * when the campaign is marked as one. ProcessResults refreshes earlier results, and SendToContacts
 * resolves each contact to an account id before sending. Tests compare the SendResult values with
 * the BookSends and ContactSends rows the account records.
 */
using System;
using System.Linq;
using alreTro.Sdk.AddressBook;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Contacts;
using alreTro.Sdk.Enums;
using alreTro.Sdk.Interfaces;
using alreTro.Sdk.Sending;
using ApiStub;
using Xunit;

namespace alreTro.Sdk.Tests
{
    [Collection("stub")]
    public class SendingTests
    {
        /// <summary>
        /// A send dated Past is finished by the time ProcessResults checks it, while one dated
        /// Future is still sending.
        /// </summary>
        private static readonly DateTime Past = new DateTime(2024, 3, 1, 9, 0, 0, DateTimeKind.Utc);
        private static readonly DateTime Future = new DateTime(2099, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// These book objects carry only ids, which is all the factory needs to address both books;
        /// tests never change the array.
        /// </summary>
        private static readonly IDmAddressBook[] TwoBooks = { new DmAddressBook { Id = 1 }, new DmAddressBook { Id = 2 } };

        private readonly StubServerFixture fixture;

        public SendingTests(StubServerFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>An account with campaign 1 (standard), 2 (split test), books 1 and 2, contacts 1 and 2.</summary>
        private Account NewAccount()
        {
            Account account = fixture.NewAccount();
            account.Campaigns.Add(new APICampaign { Id = 1, Name = "Plain" });
            account.Campaigns.Add(new APICampaign { Id = 2, Name = "Split", IsSplitTest = true });
            account.AddressBooks.Add(new APIAddressBook { ID = 1, Name = "Customers" });
            account.AddressBooks.Add(new APIAddressBook { ID = 2, Name = "Prospects" });
            for (int id = 1; id <= 2; id++)
                account.Contacts.Add(new StoredContact { Contact = new APIContact { ID = id, Email = "c" + id + "@example.com" } });
            return account;
        }

        private static DmService Connect(Account account)
        {
            return new DmService(account.UserName, account.Password, true, 30, 1);
        }

        /// <summary>
        /// An id of 0 or a null email removes one of the two ways to resolve the contact.
        /// </summary>
        private static DmContact Contact(DmService service, int id, string email)
        {
            return new DmContact(service) { Id = id, Email = email };
        }

        [Fact]
        public void SendCampaign_StandardCampaign_GoesThroughThePlainSendToBothBooks()
        {
            Account account = NewAccount();
            using (DmService service = Connect(account))
            {
                // A standard campaign records one non-split BookSend for both books. The result
                // carries the book ids, the send's progress id as its guid and a Sending status.
                SendResult result = service.DmSendFactory.SendCampaign(new SendOptions(), 1, TwoBooks, Past);

                BookSend send = account.BookSends.Single();
                Assert.Equal(new[] { 1, 2 }, result.ObjectIds);
                Assert.Equal(EmailSendProgress.Sending, result.Status);
                Assert.Equal(send.ProgressId, result.SendGuid);
                Assert.Equal(new[] { 1, 2 }, send.AddressBookIds);
                // ToUniversalTime brings the stored date into UTC so it compares with the UTC
                // Past.
                Assert.Equal(Past, send.SendDate.ToUniversalTime());
                Assert.False(send.SplitTest);
            }
        }

        [Fact]
        public void SendCampaign_SplitTestCampaign_SendsTheOptionsPercentageHoursAndMode()
        {
            Account account = NewAccount();
            using (DmService service = Connect(account))
            {
                var options = new SendOptions { SplitTestPercentage = 25, SplitTestPeriodHours = 12, SendMode = SplitTestSendMode.Clicks };
                SendResult result = service.DmSendFactory.SendCampaign(options, 2, TwoBooks, Past);

                BookSend send = account.BookSends.Single();
                Assert.Equal(send.ProgressId, result.SendGuid);
                Assert.True(send.SplitTest);
                Assert.Equal(new[] { 25, 12 }, new[] { send.SplitTestPercent, send.SplitTestPeriodHours });
                // SplitTestSendMode.Clicks is recorded as SplitTestMetric.Clicks.
                Assert.Equal(SplitTestMetric.Clicks, send.SplitTestMetric);
            }
        }

        [Fact]
        public void SendCampaign_UnknownCampaign_ThrowsCampaignNotFoundAndSendsNothing()
        {
            Account account = NewAccount();
            using (DmService service = Connect(account))
            {
                var ex = Assert.Throws<DmException>(() => service.DmSendFactory.SendCampaign(new SendOptions(), 9, TwoBooks, Past));

                // Campaign 9 does not exist, and the fault comes before any send is recorded.
                Assert.Equal(DMErrorCodes.ERROR_CAMPAIGN_NOT_FOUND, ex.Code);
                Assert.Empty(account.BookSends);
            }
        }

        [Fact]
        public void ProcessResults_EachStatusBecomesItsSendsProgress_FinishedOnceTheDateHasPassed()
        {
            Account account = NewAccount();
            using (DmService service = Connect(account))
            {
                var results = new SendResultCollection();
                results.Add(service.DmSendFactory.SendCampaign(new SendOptions(), 1, TwoBooks, Past));
                results.Add(service.DmSendFactory.SendCampaign(new SendOptions(), 1, TwoBooks.Take(1), Future));

                // Statuses are updated on the results in the collection.
                service.DmSendFactory.ProcessResults(results);

                Assert.Equal(new[] { EmailSendProgress.Complete, EmailSendProgress.Sending }, results.Select(r => r.Status).ToArray());
            }
        }

        [Fact]
        public void SendToContacts_ByTheIdTheEmailResolvesTo_OrByIdAlone_ANotSentOneFails()
        {
            Account account = NewAccount();
            account.Contacts.Add(new StoredContact { Contact = new APIContact { ID = 3, Email = "c3@example.com" }, HardBounced = true });
            using (DmService service = Connect(account))
            {
                IDmContact[] contacts = { Contact(service, 99, "C2@example.com"), Contact(service, 1, null), Contact(service, 0, "c1@example.com"), Contact(service, 3, null) };

                SendResultCollection results = service.DmSendFactory.SendToContacts(1, contacts, Past);

                // There is one result per contact in input order, each with the resolved id.
                // Contact 1 is sent twice, while contact 3 fails and no send is recorded for it.
                Assert.Equal(new[] { 2, 1, 1, 3 }, results.Select(r => r.ObjectSentId));
                Assert.Equal(new[] { 2, 1, 1, 3 }, results.Select(r => r.ObjectIds.Single()));
                Assert.Equal(new[] { EmailSendProgress.Complete, EmailSendProgress.Complete, EmailSendProgress.Complete, EmailSendProgress.Failed }, results.Select(r => r.Status).ToArray());
                Assert.Equal(new[] { 2, 1, 1 }, account.ContactSends.Select(s => s.ContactId));
                Assert.All(account.ContactSends, s => Assert.Equal(1, s.CampaignId));
            }
        }

        [Fact]
        public void SendToContacts_AContactThatCannotBeResolved_Throws()
        {
            Account account = NewAccount();
            using (DmService service = Connect(account))
            {
                var unknownEmail = Assert.Throws<DmException>(() => service.DmSendFactory.SendToContacts(1, new IDmContact[] { Contact(service, 1, "nobody@example.com") }, Past));
                var neither = Assert.Throws<DmException>(() => service.DmSendFactory.SendToContacts(1, new IDmContact[] { Contact(service, 0, null) }, Past));

                // An unknown email faults with ERROR_CONTACT_NOT_FOUND, and a contact with neither
                // id nor email faults with ERROR_UNKNOWN. Neither call records a send.
                Assert.Equal(DMErrorCodes.ERROR_CONTACT_NOT_FOUND, unknownEmail.Code);
                Assert.Equal(DMErrorCodes.ERROR_UNKNOWN, neither.Code);
                Assert.Empty(account.ContactSends);
            }
        }
    }
}
