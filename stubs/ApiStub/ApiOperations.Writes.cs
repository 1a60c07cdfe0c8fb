// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using alreTro.Sdk.com.apiconnector;

namespace ApiStub
{
    /// <summary>The writing operations: campaigns, their from address, templates, address books.</summary>
    public partial class ApiOperations
    {
        public APICampaign CreateCampaign(string username, string password, APICampaign campaign)
        {
            Account account = Login(username, password);
            campaign.Id = Account.NextId(account.Campaigns.ConvertAll(c => c.Id));
            account.Campaigns.Add(campaign);
            return campaign;
        }

        public void UpdateCampaign(string username, string password, APICampaign campaign)
        {
            Account account = Login(username, password);
            int index = account.Campaigns.IndexOf(account.Campaign(campaign.Id));
            account.Campaigns[index] = campaign;
        }

        public void SetCampaignCustomFromAddress(string username, string password, int campaignId, int fromAddressId)
        {
            Account account = Login(username, password);
            account.Campaign(campaignId);
            account.CampaignFromAddresses.RemoveAll(f => f.CampaignId == campaignId);
            account.CampaignFromAddresses.Add(new CampaignFromAddress { CampaignId = campaignId, FromAddressId = fromAddressId });
        }

        public APITemplate CreateTemplate(string username, string password, APITemplate template)
        {
            Account account = Login(username, password);
            template.Id = Account.NextId(account.Templates.ConvertAll(t => t.Id));
            account.Templates.Add(template);
            return template;
        }

        public void UpdateTemplate(string username, string password, APITemplate template)
        {
            Account account = Login(username, password);
            int index = account.Templates.IndexOf(account.Template(template.Id));
            account.Templates[index] = template;
        }

        public APIAddressBook CreateAddressBook(string username, string password, APIAddressBook addressBook)
        {
            Account account = Login(username, password);
            addressBook.ID = Account.NextId(account.AddressBooks.ConvertAll(b => b.ID));
            account.AddressBooks.Add(addressBook);
            return addressBook;
        }
    }
}
