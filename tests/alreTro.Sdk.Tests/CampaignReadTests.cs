using System;
using System.Linq;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Enums;
using ApiStub;
using Xunit;

namespace alreTro.Sdk.Tests
{
    /// <summary>
    /// xUnit does not run the tests of one collection in parallel, so these tests take turns with
    /// every other class that is in the "stub" collection.
    /// </summary>
    [Collection("stub")]
    public class CampaignReadTests
    {
        private readonly StubServerFixture fixture;

        public CampaignReadTests(StubServerFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// The Kind is Utc, so a date the client returns can be compared with these values after
        /// ToUniversalTime, whatever the machine's local time zone is.
        /// </summary>
        private static DateTime Utc(int month, int day)
        {
            return new DateTime(2024, month, day, 12, 0, 0, DateTimeKind.Utc);
        }

        /// <summary>A new account with campaigns 1..count (campaign 2 a split test).</summary>
        private Account NewAccount(int count)
        {
            // The ids go up from 1 in order, so ListCampaigns can be checked against
            // Enumerable.Range(1, count). Campaign 2 is the only split test, which the Get and
            // IsSplitTest tests depend on.
            Account account = fixture.NewAccount();
            for (int id = 1; id <= count; id++)
                account.Campaigns.Add(new APICampaign { Id = id, Name = "Campaign " + id, Subject = "S" + id, IsSplitTest = id == 2 });
            return account;
        }

        private static DmService Connect(Account account)
        {
            // The account's own user name and password are passed through, so every call lands on
            // the account this test filled.
            return new DmService(account.UserName, account.Password, true, 30, 1);
        }

        private static void AddActivity(Account account, int campaignId, int contactId, int opens, bool bounced = false)
        {
            account.CampaignActivities.Add(new CampaignActivity
            {
                CampaignId = campaignId, ContactId = contactId, Email = "c" + contactId + "@test.example",
                NumOpens = opens, NumClicks = 1, NumForwards = 2, NumEstimatedForwards = 3, HardBounced = bounced
            });
        }

        // 500 is ListCampaigns' page size: exactly one page, and a page and one more.
        [Theory]
        [InlineData(3)]
        [InlineData(500)]
        [InlineData(501)]
        public void ListCampaigns_ReturnsEveryCampaignOnceInOrder(int count)
        {
            // With 501 campaigns the client has to fetch a second page that holds only campaign
            // 501. Comparing against the full ordered range catches both a dropped page and a
            // repeated one.
            using (DmService service = Connect(NewAccount(count)))
            {
                var campaigns = service.DmCampaignFactory.ListCampaigns().ToList();

                Assert.Equal(Enumerable.Range(1, count), campaigns.Select(c => c.Id));
                // Every count is at least 3, so the third item always exists and is campaign 3.
                Assert.Equal("Campaign 3", campaigns[2].Name);
            }
        }

        [Fact]
        public void ListCampaignsForAddressBook_ReturnsTheCampaignsSentToIt()
        {
            Account account = NewAccount(3);
            account.AddressBooks.Add(new APIAddressBook { ID = 7, Name = "Book" });
            account.AddressBooks.Add(new APIAddressBook { ID = 8, Name = "Other" });
            // Book 7 was sent campaigns 1 and 3. Campaign 3 also went to book 8 and must still be
            // listed once. Campaign 2 went only to book 8 and must not be listed.
            account.CampaignSends.Add(new CampaignSend { CampaignId = 1, AddressBookId = 7 });
            account.CampaignSends.Add(new CampaignSend { CampaignId = 2, AddressBookId = 8 });
            account.CampaignSends.Add(new CampaignSend { CampaignId = 3, AddressBookId = 7 });
            account.CampaignSends.Add(new CampaignSend { CampaignId = 3, AddressBookId = 8 });
            using (DmService service = Connect(account))
            {
                Assert.Equal(new[] { 1, 3 }, service.DmCampaignFactory.ListCampaignsForAddressBook(7).Select(c => c.Id));
            }
        }

        [Fact]
        public void ListSentCampaigns_ReturnsCampaignsWithActivitySinceTheDate_AndRaisesAnEarlyDateToTheMinimum()
        {
            Account account = NewAccount(3);
            // The last activity dates are 1 March, 1 May and 1 June. Asking since 1 April gives
            // campaigns 2 and 3. Asking since DateTime.MinValue gives all three.
            account.CampaignSends.Add(new CampaignSend { CampaignId = 1, LastActivityDate = Utc(3, 1) });
            account.CampaignSends.Add(new CampaignSend { CampaignId = 2, LastActivityDate = Utc(5, 1) });
            account.CampaignSends.Add(new CampaignSend { CampaignId = 3, LastActivityDate = Utc(6, 1) });
            using (DmService service = Connect(account))
            {
                Assert.Equal(new[] { 2, 3 }, service.DmCampaignFactory.ListSentCampaigns(Utc(4, 1)).Select(c => c.Id));
                // The stand-in, like the service, refuses dates before 1753.
                Assert.Equal(3, service.DmCampaignFactory.ListSentCampaigns(DateTime.MinValue).Count);
            }
        }

        [Fact]
        public void Get_ReturnsTheCampaign()
        {
            using (DmService service = Connect(NewAccount(3)))
            {
                // Campaign 2 is used so that a true IsSplitTest shows the flag was read from the
                // stored campaign and not left at its default.
                var campaign = service.DmCampaignFactory.Get(2);

                Assert.Equal("Campaign 2", campaign.Name);
                Assert.Equal("S2", campaign.Subject);
                Assert.True(campaign.IsSplitTest);
            }
        }

        [Fact]
        public void UnknownCampaign_FaultsWithTheServiceCode()
        {
            using (DmService service = Connect(NewAccount(1)))
            {
                Assert.Equal(DMErrorCodes.ERROR_CAMPAIGN_NOT_FOUND, Assert.Throws<DmException>(() => service.DmCampaignFactory.Get(9)).Code);
                Assert.Equal(DMErrorCodes.ERROR_CAMPAIGN_NOT_FOUND, Assert.Throws<DmException>(() => service.DmCampaignFactory.GetCampaignSummary(9)).Code);
            }
        }

        [Fact]
        public void GetCampaignSummary_CountsTheCampaignsActivity()
        {
            Account account = NewAccount(2);
            // The send date set here is the one the summary must report as DateSent.
            account.CampaignSends.Add(new CampaignSend { CampaignId = 1, SendDate = Utc(3, 2) });
            AddActivity(account, 1, 10, 2);
            AddActivity(account, 1, 11, 3, bounced: true);
            AddActivity(account, 2, 10, 5);
            using (DmService service = Connect(account))
            {
                // Campaign 1 has two activity rows, so NumTotalSent is 2. Its opens add up to 2 +
                // 3 = 5. One of its rows bounced, so NumHardBounces is 1. Campaign 2's row, with 5
                // opens, must be left out.
                var summary = service.DmCampaignFactory.GetCampaignSummary(1);

                Assert.Equal(1, summary.CampaignId);
                Assert.Equal(2, summary.NumTotalSent);
                Assert.Equal(5, summary.NumOpens);
                Assert.Equal(1, summary.NumHardBounces);
                Assert.Equal(Utc(3, 2), summary.DateSent.ToUniversalTime());
            }
        }

        [Fact]
        public void IsSplitTest_ReadsTheCampaignsFlag()
        {
            using (DmService service = Connect(NewAccount(2)))
            {
                Assert.False(service.DmCampaignFactory.IsSplitTest(1));
                Assert.True(service.DmCampaignFactory.IsSplitTest(2));
            }
        }

        [Fact]
        public void ListCampaignActivities_ReturnsEachContactsActivity()
        {
            Account account = NewAccount(2);
            AddActivity(account, 1, 10, 2);
            AddActivity(account, 2, 11, 1);
            AddActivity(account, 1, 12, 4, bounced: true);
            using (DmService service = Connect(account))
            {
                // Only the rows of campaign 1 come back (contacts 10 and 12, in the order they
                // were added). Contact 11's row belongs to campaign 2.
                var activities = service.DmCampaignFactory.ListCampaignActivities(1).ToList();

                Assert.Equal(new[] { 10, 12 }, activities.Select(a => a.ContactId));
                Assert.Equal(new[] { 2, 4 }, activities.Select(a => a.NumOpens));
                Assert.True(activities[1].HardBounced);
                Assert.Equal("c12@test.example", activities[1].ContactEmail);
            }
        }

        [Fact]
        public void ListCampaignRoiDetailSinceDate_ReturnsTheCampaignsRowsSinceTheDate()
        {
            Account account = NewAccount(2);
            account.CampaignRoiRows.Add(new CampaignRoi { CampaignId = 1, ContactId = 10, MarkerName = "old", DateEntered = Utc(1, 1) });
            account.CampaignRoiRows.Add(new CampaignRoi { CampaignId = 1, ContactId = 10, MarkerName = "a", MarkerValue = "9.5", DateEntered = Utc(3, 1) });
            account.CampaignRoiRows.Add(new CampaignRoi { CampaignId = 2, ContactId = 10, MarkerName = "other", DateEntered = Utc(3, 1) });
            account.CampaignRoiRows.Add(new CampaignRoi { CampaignId = 1, ContactId = 11, MarkerName = "b", DateEntered = Utc(4, 1) });
            using (DmService service = Connect(account))
            {
                // Rows dated on or after 1 February are kept, which drops "old" (1 January).
                // Campaign 2's "other" row is dropped by its campaign. AccountId is not set on the
                // rows, yet it must equal the account's Id.
                var rows = service.DmCampaignFactory.ListCampaignRoiDetailSinceDate(1, Utc(2, 1)).ToList();

                Assert.Equal(new[] { "a", "b" }, rows.Select(r => r.MarkerName));
                Assert.Equal("9.5", rows[0].MarkerValue);
                Assert.Equal(1, rows[0].CampaignId);
                Assert.Equal(account.Id, rows[0].AccountId);
                Assert.Equal(11, rows[1].ContactId);
            }
        }

        [Fact]
        public void ListContactRoiDetails_ReturnsTheContactsRows()
        {
            Account account = NewAccount(2);
            account.CampaignRoiRows.Add(new CampaignRoi { CampaignId = 1, ContactId = 10, MarkerName = "a", DateEntered = Utc(3, 1) });
            account.CampaignRoiRows.Add(new CampaignRoi { CampaignId = 1, ContactId = 11, MarkerName = "x", DateEntered = Utc(3, 1) });
            account.CampaignRoiRows.Add(new CampaignRoi { CampaignId = 2, ContactId = 10, MarkerName = "y", DateEntered = Utc(3, 1) });
            account.CampaignRoiRows.Add(new CampaignRoi { CampaignId = 1, ContactId = 10, MarkerName = "b", DateEntered = Utc(1, 1) });
            using (DmService service = Connect(account))
            {
                // "b" is dated 1 January and still comes back, after "a". This call has no date
                // limit, and the rows keep the order they were added in rather than being sorted
                // by date.
                var rows = service.DmCampaignFactory.ListContactRoiDetails(1, 10).ToList();

                Assert.Equal(new[] { "a", "b" }, rows.Select(r => r.MarkerName));
                Assert.All(rows, r => Assert.Equal(10, r.ContactId));
            }
        }

        [Fact]
        public void ListCampaignPageViews_ReturnsTheCampaignsViewsSinceTheDate()
        {
            Account account = NewAccount(2);
            account.CampaignPageViews.Add(new CampaignPageView { CampaignId = 1, ContactId = 10, PageUrl = "http://a.example/1", DateViewed = Utc(3, 1) });
            account.CampaignPageViews.Add(new CampaignPageView { CampaignId = 1, ContactId = 11, PageUrl = "http://a.example/old", DateViewed = Utc(1, 1) });
            account.CampaignPageViews.Add(new CampaignPageView { CampaignId = 2, ContactId = 10, PageUrl = "http://a.example/other", DateViewed = Utc(3, 1) });
            account.CampaignPageViews.Add(new CampaignPageView { CampaignId = 1, ContactId = 11, PageUrl = "http://a.example/2", DateViewed = Utc(4, 1) });
            using (DmService service = Connect(account))
            {
                // The page viewed on 1 January and campaign 2's page are dropped, leaving pages 1
                // and 2 for contacts 10 and 11.
                var views = service.DmCampaignFactory.ListCampaignPageViews(1, Utc(2, 1)).ToList();

                Assert.Equal(new[] { "http://a.example/1", "http://a.example/2" }, views.Select(v => v.PageUrl));
                Assert.Equal(new[] { 10, 11 }, views.Select(v => v.ContactId));
                Assert.Equal(1, views[0].CampaignId);
            }
        }

        [Fact]
        public void GetContactReplies_ReturnsTheContactsReplies()
        {
            Account account = NewAccount(2);
            account.CampaignReplies.Add(new CampaignReply { CampaignId = 1, ContactId = 10, Subject = "Re 1", Body = "one" });
            account.CampaignReplies.Add(new CampaignReply { CampaignId = 1, ContactId = 11, Subject = "Re x" });
            account.CampaignReplies.Add(new CampaignReply { CampaignId = 1, ContactId = 10, Subject = "Re 2", Body = "two" });
            using (DmService service = Connect(account))
            {
                // Contact 11's reply is in the same campaign but is left out. Contact 10's two
                // replies keep their order.
                var replies = service.DmCampaignFactory.GetContactReplies(1, 10).ToList();

                Assert.Equal(new[] { "Re 1", "Re 2" }, replies.Select(r => r.Subject));
                Assert.Equal("two", replies[1].Body);
            }
        }

        [Fact]
        public void GetContactForwardInfo_CountsEstimatesOnlyWhenAsked()
        {
            Account account = NewAccount(1);
            AddActivity(account, 1, 10, 1);
            using (DmService service = Connect(account))
            {
                // Without estimates only NumForwards counts (2). With estimates
                // NumEstimatedForwards is added: 2 + 3 = 5.
                Assert.Equal(2, service.DmCampaignFactory.GetContactForwardInfo(1, 10, false).NumForwards);
                Assert.Equal(5, service.DmCampaignFactory.GetContactForwardInfo(1, 10, true).NumForwards);
            }
        }
    }
}
