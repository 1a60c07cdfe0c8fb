// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System.Collections.Generic;
using System.Xml.Serialization;
using alreTro.Sdk.com.apiconnector;

namespace ApiStub
{
    /// <summary>The state of one API user. Other files of this partial class add its lists.</summary>
    public partial class Account
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public int Id { get; set; }

        public List<APICampaign> Campaigns { get; set; } = new List<APICampaign>();

        public List<APIAddressBook> AddressBooks { get; set; } = new List<APIAddressBook>();

        /// <summary>The campaign of that id; an unknown id faults.</summary>
        public APICampaign Campaign(int id)
        {
            APICampaign campaign = Campaigns.Find(c => c.Id == id);
            if (campaign == null)
                throw new ApiFault("ERROR_CAMPAIGN_NOT_FOUND");
            return campaign;
        }

        /// <summary>The address book of that id; an unknown id faults.</summary>
        public APIAddressBook AddressBook(int id)
        {
            APIAddressBook book = AddressBooks.Find(b => b.ID == id);
            if (book == null)
                throw new ApiFault("ERROR_ADDRESSBOOK_NOT_FOUND");
            return book;
        }
    }

    /// <summary>The seed file's root: the accounts the server starts with.</summary>
    public class Seed
    {
        [XmlElement("Account")]
        public List<Account> Accounts { get; set; } = new List<Account>();
    }
}
