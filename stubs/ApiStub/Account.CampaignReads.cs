// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System;
using System.Collections.Generic;

namespace ApiStub
{
    /// <summary>What the account's campaigns were sent to and what their contacts did.</summary>
    public partial class Account
    {
        public List<CampaignSend> CampaignSends { get; set; } = new List<CampaignSend>();

        public List<CampaignActivity> CampaignActivities { get; set; } = new List<CampaignActivity>();

        public List<CampaignRoi> CampaignRoiRows { get; set; } = new List<CampaignRoi>();

        public List<CampaignPageView> CampaignPageViews { get; set; } = new List<CampaignPageView>();

        public List<CampaignReply> CampaignReplies { get; set; } = new List<CampaignReply>();
    }

    /// <summary>A campaign sent to an address book: when, and when its contacts last did something.</summary>
    public class CampaignSend
    {
        public int CampaignId { get; set; }
        public int AddressBookId { get; set; }
        public DateTime SendDate { get; set; }
        public DateTime LastActivityDate { get; set; }
    }

    /// <summary>One contact's activity on one campaign.</summary>
    public class CampaignActivity
    {
        public int CampaignId { get; set; }
        public int ContactId { get; set; }
        public string Email { get; set; }
        public int NumOpens { get; set; }
        public int NumClicks { get; set; }
        public int NumForwards { get; set; }
        public int NumEstimatedForwards { get; set; }
        public bool HardBounced { get; set; }
    }

    /// <summary>An ROI marker a contact reached after a campaign.</summary>
    public class CampaignRoi
    {
        public int CampaignId { get; set; }
        public int ContactId { get; set; }
        public string ContactEmail { get; set; }
        public string MarkerName { get; set; }
        public string MarkerValue { get; set; }
        public DateTime DateEntered { get; set; }
    }

    /// <summary>A page a contact viewed from a campaign.</summary>
    public class CampaignPageView
    {
        public int CampaignId { get; set; }
        public int ContactId { get; set; }
        public string ContactEmail { get; set; }
        public string PageUrl { get; set; }
        public DateTime DateViewed { get; set; }
    }

    /// <summary>A reply a contact sent to a campaign.</summary>
    public class CampaignReply
    {
        public int CampaignId { get; set; }
        public int ContactId { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public DateTime DateReplied { get; set; }
    }
}
