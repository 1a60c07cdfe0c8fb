// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System;
using System.Collections.Generic;
using System.Linq;
using alreTro.Sdk.com.apiconnector;

namespace ApiStub
{
    /// <summary>The campaign reading operations.</summary>
    public partial class ApiOperations
    {
        /// <summary>The earliest date the service stores (a SQL Server datetime's minimum).</summary>
        private static readonly DateTime MinDate = new DateTime(1753, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private static T[] Page<T>(IEnumerable<T> items, int select, int skip)
        {
            return items.Skip(skip).Take(select).ToArray();
        }

        /// <summary>The date in UTC; a date before the minimum faults, as the service's store refuses it.</summary>
        private static DateTime Since(DateTime date)
        {
            DateTime utc = date.ToUniversalTime();
            if (utc < MinDate)
                throw new ApiFault("ERROR_DATE_OUT_OF_RANGE");
            return utc;
        }

        public APICampaign[] ListCampaigns(string username, string password, int select, int skip)
        {
            return Page(Login(username, password).Campaigns, select, skip);
        }

        public APICampaign[] ListCampaigns2(string username, string password, int select, int skip)
        {
            return Page(Login(username, password).Campaigns, select, skip);
        }

        public APICampaign[] ListCampaignsForAddressBook(string username, string password, int addressBookId)
        {
            Account account = Login(username, password);
            account.AddressBook(addressBookId);
            return account.Campaigns
                .Where(c => account.CampaignSends.Any(s => s.CampaignId == c.Id && s.AddressBookId == addressBookId))
                .ToArray();
        }

        public APICampaign[] ListSentCampaignsWithActivitySinceDate(string username, string password, DateTime sinceDate)
        {
            Account account = Login(username, password);
            DateTime since = Since(sinceDate);
            return account.Campaigns
                .Where(c => account.CampaignSends.Any(s => s.CampaignId == c.Id && s.LastActivityDate.ToUniversalTime() >= since))
                .ToArray();
        }

        public APICampaign GetCampaign(string username, string password, int campaignId)
        {
            return Login(username, password).Campaign(campaignId);
        }

        public bool IsSplitTestCampaign(string username, string password, int campaignId)
        {
            return Login(username, password).Campaign(campaignId).IsSplitTest;
        }

        public APICampaignSummary GetCampaignSummary(string username, string password, int campaignId)
        {
            Account account = Login(username, password);
            account.Campaign(campaignId);
            List<CampaignSend> sends = account.CampaignSends.Where(s => s.CampaignId == campaignId).ToList();
            List<CampaignActivity> activity = account.CampaignActivities.Where(a => a.CampaignId == campaignId).ToList();
            return new APICampaignSummary
            {
                DateSent = sends.Count == 0 ? DateTime.MinValue : sends.Min(s => s.SendDate),
                NumTotalSent = activity.Count,
                NumOpens = activity.Sum(a => a.NumOpens),
                NumClicks = activity.Sum(a => a.NumClicks),
                NumHardBounces = activity.Count(a => a.HardBounced)
            };
        }

        public APICampaignContactSummary[] ListCampaignActivities(string username, string password, int campaignId, int select, int skip)
        {
            Account account = Login(username, password);
            account.Campaign(campaignId);
            return Page(account.CampaignActivities.Where(a => a.CampaignId == campaignId)
                .Select(a => new APICampaignContactSummary
                {
                    ContactId = a.ContactId,
                    Email = a.Email,
                    NumOpens = a.NumOpens,
                    NumClicks = a.NumClicks,
                    HardBounced = a.HardBounced
                }), select, skip);
        }

        public APICampaignROIDetail[] ListCampaignRoiDetailSinceDate(string username, string password, int campaignId, DateTime sinceDate, int select, int skip)
        {
            Account account = Login(username, password);
            account.Campaign(campaignId);
            DateTime since = Since(sinceDate);
            return Page(account.CampaignRoiRows.Where(r => r.CampaignId == campaignId && r.DateEntered.ToUniversalTime() >= since)
                .Select(r => new APICampaignROIDetail
                {
                    ContactId = r.ContactId,
                    ContactEmail = r.ContactEmail,
                    MarkerName = r.MarkerName,
                    MarkerValue = r.MarkerValue,
                    DateEntered = r.DateEntered
                }), select, skip);
        }

        public APICampaignContactROIDetail[] ListCampaignContactRoiDetail(string username, string password, int campaignId, int contactId, int select, int skip)
        {
            Account account = Login(username, password);
            account.Campaign(campaignId);
            return Page(account.CampaignRoiRows.Where(r => r.CampaignId == campaignId && r.ContactId == contactId)
                .Select(r => new APICampaignContactROIDetail
                {
                    MarkerName = r.MarkerName,
                    MarkerValue = r.MarkerValue,
                    DateEntered = r.DateEntered
                }), select, skip);
        }

        public APICampaignPageView[] ListCampaignPageViews(string username, string password, int campaignId, DateTime sinceDate, int select, int skip)
        {
            Account account = Login(username, password);
            account.Campaign(campaignId);
            DateTime since = Since(sinceDate);
            return Page(account.CampaignPageViews.Where(v => v.CampaignId == campaignId && v.DateViewed.ToUniversalTime() >= since)
                .Select(v => new APICampaignPageView
                {
                    ContactId = v.ContactId,
                    ContactEmail = v.ContactEmail,
                    PageUrl = v.PageUrl,
                    DateViewed = v.DateViewed
                }), select, skip);
        }

        public APICampaignContactReply[] ListCampaignContactReplies(string username, string password, int campaignId, int contactId, int select, int skip)
        {
            Account account = Login(username, password);
            account.Campaign(campaignId);
            return Page(account.CampaignReplies.Where(r => r.CampaignId == campaignId && r.ContactId == contactId)
                .Select(r => new APICampaignContactReply
                {
                    Subject = r.Subject,
                    Body = r.Body,
                    DateReplied = r.DateReplied
                }), select, skip);
        }

        /// <summary>The contact's forwards of the campaign, plus the estimated ones when asked.</summary>
        public APICampaignContactForward GetCampaignContactForwardInfo(string username, string password, int campaignId, int contactId, bool getEstimates)
        {
            Account account = Login(username, password);
            account.Campaign(campaignId);
            CampaignActivity activity = account.CampaignActivities.Find(a => a.CampaignId == campaignId && a.ContactId == contactId);
            if (activity == null)
                throw new ApiFault("ERROR_CONTACT_NOT_FOUND");
            return new APICampaignContactForward
            {
                numForwards = activity.NumForwards + (getEstimates ? activity.NumEstimatedForwards : 0)
            };
        }
    }
}
