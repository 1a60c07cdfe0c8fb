// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System;
using System.Collections.Generic;
using alreTro.Sdk.com.apiconnector;

namespace ApiStub
{
    /// <summary>The campaign sends the account started: to address books, and to single contacts.</summary>
    public partial class Account
    {
        public List<BookSend> BookSends { get; set; } = new List<BookSend>();

        public List<ContactSend> ContactSends { get; set; } = new List<ContactSend>();
    }

    /// <summary>
    /// A campaign sent to address books on a date, with the split-test settings of a split-test
    /// send; its progress is read by its Guid.
    /// </summary>
    public class BookSend
    {
        public Guid ProgressId { get; set; }
        public int CampaignId { get; set; }
        public List<int> AddressBookIds { get; set; } = new List<int>();
        public DateTime SendDate { get; set; }
        public bool SplitTest { get; set; }
        public int SplitTestPercent { get; set; }
        public int SplitTestPeriodHours { get; set; }
        public SplitTestMetric SplitTestMetric { get; set; }
    }

    /// <summary>A campaign sent to one contact on a date.</summary>
    public class ContactSend
    {
        public int CampaignId { get; set; }
        public int ContactId { get; set; }
        public DateTime SendDate { get; set; }
    }
}
