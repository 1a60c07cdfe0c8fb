/*
 * Exercises the write calls of the campaign, template and address-book factories against the stub
 * server. Each test seeds a fresh account, writes through the SDK, then checks the outcome through
 * the SDK's read calls and through the seeded Account's own lists, which reflect what the server
 * stored. For unknown ids, the tests check that a specific not-found code comes back in a
 * DmException and that nothing is stored.
 */
using System.Collections.Generic;
using alreTro.Sdk.AddressBook;
using alreTro.Sdk.Campaigns;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Enums;
using ApiStub;
using Xunit;

namespace alreTro.Sdk.Tests
{
    [Collection("stub")]
    public class WriteTests
    {
        private readonly StubServerFixture fixture;

        public WriteTests(StubServerFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Connects with the account's own credentials, using the same constructor arguments as the
        /// service tests.
        /// </summary>
        private static DmService Connect(Account account)
        {
            return new DmService(account.UserName, account.Password, true, 30, 1);
        }

        /// <summary>
        /// Seeds one campaign into the account before connecting, so a test can check how new ids
        /// follow it and that other ids fault.
        /// </summary>
        private static Account WithCampaign(Account account, int id)
        {
            account.Campaigns.Add(new APICampaign { Id = id, Name = "Spring", Subject = "Old subject" });
            return account;
        }

        [Fact]
        public void CreateCampaign_StoresEachWithANewId()
        {
            Account account = WithCampaign(fixture.NewAccount(), 7);
            using (DmService service = Connect(account))
            {
                DmCampaign first = service.DmCampaignFactory.Create(new DmCampaign { Name = "Summer", Subject = "Hot deals", FromName = "Shop", HtmlContent = "<p>Hi</p>", IsSplitTest = true });
                DmCampaign second = service.DmCampaignFactory.Create(new DmCampaign { Name = "Autumn" });

                // With only campaign 7 seeded, the two creates are expected to get ids 8 and 9, in
                // call order.
                Assert.Equal(new[] { 8, 9 }, new[] { first.Id, second.Id });
                Assert.Equal("Hot deals", first.Subject);
                Assert.True(first.IsSplitTest);
                var names = new List<string>();
                foreach (DmCampaign campaign in service.DmCampaignFactory.ListCampaigns())
                    names.Add(campaign.Name);
                // The seeded campaign lists first, then the created ones in the order they were
                // created.
                Assert.Equal(new[] { "Spring", "Summer", "Autumn" }, names);
                // The list check does not cover HTML content, so a direct Get of id 8 confirms
                // that it was stored.
                Assert.Equal("<p>Hi</p>", service.DmCampaignFactory.Get(8).HtmlContent);
            }
        }

        [Fact]
        public void SaveCampaign_ChangesTheStoredCampaign_UnknownIdFaults()
        {
            Account account = WithCampaign(fixture.NewAccount(), 3);
            using (DmService service = Connect(account))
            {
                Assert.True(service.DmCampaignFactory.Save(new DmCampaign { Id = 3, Name = "Spring", Subject = "New subject" }));
                Assert.Equal("New subject", service.DmCampaignFactory.Get(3).Subject);

                var ex = Assert.Throws<DmException>(() => service.DmCampaignFactory.Save(new DmCampaign { Id = 4 }));
                Assert.Equal(DMErrorCodes.ERROR_CAMPAIGN_NOT_FOUND, ex.Code);
                // Single confirms that the failed save of id 4 did not add a campaign as a side
                // effect.
                Assert.Single(account.Campaigns);
            }
        }

        [Fact]
        public void SetCustomFromAddress_RecordsItOnTheCampaign_UnknownCampaignFaults()
        {
            Account account = WithCampaign(fixture.NewAccount(), 5);
            using (DmService service = Connect(account))
            {
                Assert.True(service.DmCampaignFactory.SetCustomFromAddress(5, 42));
                CampaignFromAddress recorded = Assert.Single(account.CampaignFromAddresses);
                Assert.Equal(new[] { 5, 42 }, new[] { recorded.CampaignId, recorded.FromAddressId });

                // Campaign 6 was never seeded, so this call must fault rather than record a second
                // pair.
                var ex = Assert.Throws<DmException>(() => service.DmCampaignFactory.SetCustomFromAddress(6, 42));
                Assert.Equal(DMErrorCodes.ERROR_CAMPAIGN_NOT_FOUND, ex.Code);
            }
        }

        [Fact]
        public void Templates_CreateGivesNewIds_UpdateChangesOne_UnknownIdFaults()
        {
            Account account = fixture.NewAccount();
            using (DmService service = Connect(account))
            {
                APITemplate first = service.DmTemplateFactory.Create(new APITemplate { Name = "News", Subject = "Our news" });
                APITemplate second = service.DmTemplateFactory.Create(new APITemplate { Name = "Welcome" });
                // No templates are seeded on this account, so the ids start at 1.
                Assert.Equal(new[] { 1, 2 }, new[] { first.Id, second.Id });
                Assert.Equal("Our news", first.Subject);

                first.Subject = "Our latest news";
                Assert.True(service.DmTemplateFactory.Update(first));
                // The second template was created without a subject, so its stored subject stays
                // null. This shows the update changed only the first template.
                Assert.Equal(new List<string> { "Our latest news", null }, account.Templates.ConvertAll(t => t.Subject));

                var ex = Assert.Throws<DmException>(() => service.DmTemplateFactory.Update(new APITemplate { Id = 9, Name = "Lost" }));
                Assert.Equal(DMErrorCodes.ERROR_TEMPLATE_NOT_FOUND, ex.Code);
            }
        }

        [Fact]
        public void CreateAddressBook_ReturnsTheNewBookWithTheServiceId()
        {
            Account account = fixture.NewAccount();
            account.AddressBooks.Add(new APIAddressBook { ID = 20, Name = "Customers" });
            using (DmService service = Connect(account))
            {
                // The id 99 passed in is not kept. The returned book carries the id the service
                // assigned, 21, which comes right after the seeded 20.
                DmAddressBook book = service.DmAddressBookFactory.Create(new DmAddressBook { Id = 99, Name = "Prospects" });

                Assert.Equal(21, book.Id);
                Assert.Equal("Prospects", book.Name);
                Assert.True(book.IsNew);
                Assert.Equal(new[] { 20, 21 }, account.AddressBooks.ConvertAll(b => b.ID));
                // No campaigns are linked to a brand-new book, so the per-book listing is empty.
                Assert.Equal(0, service.DmCampaignFactory.ListCampaignsForAddressBook(book.Id).Count);
            }
        }
    }
}
