// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System;
using System.Linq;
using alreTro.Sdk.com.apiconnector;

namespace ApiStub
{
    /// <summary>
    /// The sending operations: a send to address books (plain or split test) is recorded with a new
    /// Guid and, per book, as a campaign send; a send to a contact is recorded beside it, unless the
    /// contact hard-bounced.
    /// </summary>
    public partial class ApiOperations
    {
        public Guid SendCampaignToAddressBooksWithProgress(string username, string password, int campaignId, int[] addressBookIds, DateTime sendDate)
        {
            return RecordBookSend(Login(username, password), new BookSend { CampaignId = campaignId, AddressBookIds = (addressBookIds ?? new int[0]).ToList(), SendDate = sendDate });
        }

        public Guid SendSplitTestCampaignToAddressBookWithProgress(string username, string password, int campaignId, int[] addressBookIds, DateTime sendDate, int splitTestPercent, int splitTestPeriodHours, SplitTestMetric splitTestMetric)
        {
            return RecordBookSend(Login(username, password), new BookSend
            {
                CampaignId = campaignId,
                AddressBookIds = (addressBookIds ?? new int[0]).ToList(),
                SendDate = sendDate,
                SplitTest = true,
                SplitTestPercent = splitTestPercent,
                SplitTestPeriodHours = splitTestPeriodHours,
                SplitTestMetric = splitTestMetric
            });
        }

        public bool SendCampaignToContact(string username, string password, int campaignId, int contactId, DateTime sendDate)
        {
            Account account = Login(username, password);
            account.Campaign(campaignId);
            if (account.Contact(contactId).HardBounced)
                return false;
            account.ContactSends.Add(new ContactSend { CampaignId = campaignId, ContactId = contactId, SendDate = sendDate });
            return true;
        }

        /// <summary>Sending until the send's date has passed, then finished; an unknown Guid faults.</summary>
        public CampaignSendProgress GetCampaignSendProgress(string username, string password, Guid progressId)
        {
            BookSend send = Login(username, password).BookSends.Find(s => s.ProgressId == progressId);
            if (send == null)
                throw new ApiFault("ERROR_CAMPAIGN_SEND_NOT_FOUND");
            return send.SendDate.ToUniversalTime() <= DateTime.UtcNow ? CampaignSendProgress.Finished : CampaignSendProgress.Sending;
        }

        /// <summary>Checks the campaign and books, then records the send under a new Guid.</summary>
        private static Guid RecordBookSend(Account account, BookSend send)
        {
            account.Campaign(send.CampaignId);
            send.AddressBookIds.ForEach(id => account.AddressBook(id));
            send.ProgressId = Guid.NewGuid();
            account.BookSends.Add(send);
            foreach (int id in send.AddressBookIds)
                account.CampaignSends.Add(new CampaignSend { CampaignId = send.CampaignId, AddressBookId = id, SendDate = send.SendDate, LastActivityDate = send.SendDate });
            return send.ProgressId;
        }
    }
}
