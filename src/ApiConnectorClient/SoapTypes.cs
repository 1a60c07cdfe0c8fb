// The public SOAP types of the web service (namespace http://apiconnector.com): the delegates the
// proxy's events name, the event arguments it constructs, and the data types its calls carry.
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace alreTro.Sdk.com.apiconnector
{
    /// <summary>
    /// Every handler here takes the sender plus a completion argument, and most take the plain
    /// AsyncCompletedEventArgs, so such a handler can read only Error, Cancelled and UserState from
    /// the library base class.
    /// </summary>
    public delegate void AddContactToAddressBookCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AddContactsToAddressBookCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AddContactsToAddressBookWithProgressCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AttachDocumentToCampaignCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CopyCampaignCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateAddressBookCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateCampaignCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateContactCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateDataFieldCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateDocumentFolderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateImageFolderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateTemplateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DeleteAddressBookCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DeleteDataFieldCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DetachDocumentFromCampaignCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetAddressBookContactCountCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCampaignCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Unlike its neighbours, this handler names its own argument subclass,
    /// GetCampaignContactForwardInfoCompletedEventArgs. Through method-group parameter
    /// contravariance, a method declared with an AsyncCompletedEventArgs parameter can still be
    /// converted to this delegate.
    /// </summary>
    public delegate void GetCampaignContactForwardInfoCompletedEventHandler(object sender, GetCampaignContactForwardInfoCompletedEventArgs e);
    public delegate void GetCampaignSendProgressCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCampaignSummaryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetContactByEmailCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetContactByIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetContactImportProgressCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetContactImportReportCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetContactImportReportFaultsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetContactStatusByEmailCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCurrentAccountInfoCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetDocumentFoldersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetImageFoldersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetServerTimeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetTemplateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void IsSplitTestCampaignCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListAddressBooksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListAddressBooksForCampaignCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListAddressBooksForContactCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListAvailableCustomFromAddressesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListCampaignActivitiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListCampaignActivitiesSinceDateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListCampaignAttachmentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListCampaignClickersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// The "2" variant has exactly the same signature as ListCampaignClickersCompletedEventHandler.
    /// Even so, it is a distinct delegate type, so an instance of one cannot be assigned to a
    /// variable of the other without wrapping it.
    /// </summary>
    public delegate void ListCampaignClickers2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListCampaignContactActivityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// From here to ListModifiedContactsCompletedEventHandler, several handlers name a dedicated
    /// SoapCompletedEventArgs subclass instead of the plain base. A handler written against the
    /// subclass cannot be subscribed where the plain AsyncCompletedEventArgs delegate is expected.
    /// </summary>
    public delegate void ListCampaignContactClicksCompletedEventHandler(object sender, ListCampaignContactClicksCompletedEventArgs e);
    /// <summary>
    /// This handler is paired with the ListCampaignContactClicks2CompletedEventArgs class, not with
    /// the argument class of the non-2 call above it. Its handlers therefore cannot be shared with
    /// that delegate unless they take AsyncCompletedEventArgs.
    /// </summary>
    public delegate void ListCampaignContactClicks2CompletedEventHandler(object sender, ListCampaignContactClicks2CompletedEventArgs e);
    public delegate void ListCampaignContactOpensCompletedEventHandler(object sender, ListCampaignContactOpensCompletedEventArgs e);
    public delegate void ListCampaignContactPageViewsCompletedEventHandler(object sender, ListCampaignContactPageViewsCompletedEventArgs e);
    public delegate void ListCampaignContactRepliesCompletedEventHandler(object sender, ListCampaignContactRepliesCompletedEventArgs e);
    public delegate void ListCampaignContactRoiDetailCompletedEventHandler(object sender, ListCampaignContactRoiDetailCompletedEventArgs e);
    public delegate void ListCampaignContactSocialBookmarkViewsCompletedEventHandler(object sender, ListCampaignContactSocialBookmarkViewsCompletedEventArgs e);
    public delegate void ListCampaignOpenersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListCampaignPageViewsCompletedEventHandler(object sender, ListCampaignPageViewsCompletedEventArgs e);
    public delegate void ListCampaignRoiDetailSinceDateCompletedEventHandler(object sender, ListCampaignRoiDetailSinceDateCompletedEventArgs e);
    public delegate void ListCampaignSocialBookmarkViewsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListCampaignsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListCampaigns2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListCampaignsForAddressBookCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListContactDataLabelsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListContactsInAddressBookCompletedEventHandler(object sender, ListContactsInAddressBookCompletedEventArgs e);
    public delegate void ListContactsInAddressBookWithFullDataCompletedEventHandler(object sender, ListContactsInAddressBookWithFullDataCompletedEventArgs e);
    public delegate void ListDocumentsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListHardBouncesContacts2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListHardBouncingContactsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListHardBouncingContactsWithLabelsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListHardBouncingContactsWithLabels2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// This handler uses its own argument class, while ListModifiedContacts2CompletedEventHandler
    /// on the next line takes the plain AsyncCompletedEventArgs. Code that handles both completions
    /// can share one method only if that method takes AsyncCompletedEventArgs.
    /// </summary>
    public delegate void ListModifiedContactsCompletedEventHandler(object sender, ListModifiedContactsCompletedEventArgs e);
    public delegate void ListModifiedContacts2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListModifiedContactsInAddressBookCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListModifiedContactsInAddressBook2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListNewContactsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListPrivateAddressBooksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListPublicAddressBooksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListSentCampaignsWithActivitySinceDateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListSuppressedContactsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListTemplatesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListUnsubscribersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ListUnsubscribersAddressBookCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemoveAllContactsFromAddressBookCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemoveContactFromAddressBookCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ResubscribeContactCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SendCampaignToAddressBooksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SendCampaignToAddressBooksWithProgressCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SendCampaignToContactCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SendSingleSMSMessageCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SendSplitTestCampaignToAddressBookWithProgressCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetCampaignCustomFromAddressCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateCampaignCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateContactCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateTemplateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UploadDocumentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UploadImageCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <summary>
    /// The event arguments of a completed asynchronous call; the reply is read through End….
    /// </summary>
    public class SoapCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Only exception, cancelled and userState reach the AsyncCompletedEventArgs constructor,
        /// where Error returns the exception and Cancelled returns the flag. A completion that
        /// succeeded is therefore seen as a null Error with Cancelled false.
        /// </summary>
        public SoapCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState) { }
    }

    /// <summary>
    /// Like every subclass below, this adds no members and forwards all four arguments unchanged to
    /// SoapCompletedEventArgs. It exists so that the matching delegate's signature can name a type
    /// of its own.
    /// </summary>
    public class GetCampaignContactForwardInfoCompletedEventArgs : SoapCompletedEventArgs
    {
        public GetCampaignContactForwardInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public class ListCampaignContactClicksCompletedEventArgs : SoapCompletedEventArgs
    {
        public ListCampaignContactClicksCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public class ListCampaignContactClicks2CompletedEventArgs : SoapCompletedEventArgs
    {
        public ListCampaignContactClicks2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public class ListCampaignContactOpensCompletedEventArgs : SoapCompletedEventArgs
    {
        public ListCampaignContactOpensCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public class ListCampaignContactPageViewsCompletedEventArgs : SoapCompletedEventArgs
    {
        public ListCampaignContactPageViewsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public class ListCampaignContactRepliesCompletedEventArgs : SoapCompletedEventArgs
    {
        public ListCampaignContactRepliesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// The constructor forwards its arguments unchanged, just like every sibling class. A handler
    /// receiving one of these subclasses can treat it as SoapCompletedEventArgs or
    /// AsyncCompletedEventArgs without losing any data.
    /// </summary>
    public class ListCampaignContactRoiDetailCompletedEventArgs : SoapCompletedEventArgs
    {
        public ListCampaignContactRoiDetailCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public class ListCampaignContactSocialBookmarkViewsCompletedEventArgs : SoapCompletedEventArgs
    {
        public ListCampaignContactSocialBookmarkViewsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public class ListCampaignPageViewsCompletedEventArgs : SoapCompletedEventArgs
    {
        public ListCampaignPageViewsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public class ListCampaignRoiDetailSinceDateCompletedEventArgs : SoapCompletedEventArgs
    {
        public ListCampaignRoiDetailSinceDateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public class ListContactsInAddressBookCompletedEventArgs : SoapCompletedEventArgs
    {
        public ListContactsInAddressBookCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public class ListContactsInAddressBookWithFullDataCompletedEventArgs : SoapCompletedEventArgs
    {
        public ListContactsInAddressBookWithFullDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    public class ListModifiedContactsCompletedEventArgs : SoapCompletedEventArgs
    {
        public ListModifiedContactsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState) { }
    }

    /// <summary>The account the credentials belong to.</summary>
    public class APIAccount
    {
        /// <summary>
        /// The field is spelled Id here but ID in APIAddressBook and APIContact. No XmlElement
        /// attribute renames them, so if XmlSerializer maps these types, each element name follows
        /// the field's exact casing.
        /// </summary>
        public int Id;
    }

    public class APIAddressBook
    {
        /// <summary>
        /// A new instance holds ID 0 and a null Name until a value is assigned.
        /// </summary>
        public int ID;

        public string Name;
    }

    public class APIContact
    {
        /// <summary>
        /// When the object is freshly constructed, ID is 0 and every reference field (Email,
        /// DataFields, Notes) is null.
        /// </summary>
        public int ID;

        public string Email;

        /// <summary>
        /// Enum fields start at their member with value 0. A new APIContact therefore has
        /// AudienceType Unknown, OptInType Unknown and EmailType PlainText.
        /// </summary>
        public ContactAudienceTypes AudienceType;

        /// <summary>
        /// The field starts null, so code that reads Keys or Values through it must first check
        /// that a ContactDataFields instance is present.
        /// </summary>
        public ContactDataFields DataFields;

        public ContactOptInTypes OptInType;

        public ContactEmailTypes EmailType;

        public string Notes;
    }

    /// <summary>A contact's data field values, each paired by index with its data label's name.</summary>
    public class ContactDataFields
    {
        /// <summary>
        /// Nothing in the type ties Keys.Length to Values.Length, and both arrays are null on a new
        /// instance.
        /// </summary>
        public string[] Keys;

        /// <summary>
        /// The declared element type is object, so an entry can hold a string, a number, a date or
        /// null. Readers have to test each value's runtime type before casting it.
        /// </summary>
        public object[] Values;
    }

    public enum ContactAudienceTypes
    {
        /// <summary>
        /// No explicit values are given, so the numbers follow declaration order: Unknown 0, B2C 1,
        /// B2B 2, Mixed 3. Reordering the members or inserting one would change every later number.
        /// </summary>
        Unknown,
        B2C,
        B2B,
        Mixed
    }

    public enum ContactOptInTypes
    {
        /// <summary>
        /// The numbering is implicit: Unknown 0, Single 1, Double 2, VerifiedDouble 3. Because
        /// Unknown is 0, it is the value of any field that was never set.
        /// </summary>
        Unknown,
        Single,
        Double,
        VerifiedDouble
    }

    public enum ContactEmailTypes
    {
        /// <summary>
        /// PlainText is 0, so it becomes the default for a new APIContact. Html is 1.
        /// </summary>
        PlainText,
        Html
    }

    /// <summary>A data label of the account: the name of a data field every contact has.</summary>
    public class ContactDataLabel
    {
        /// <summary>
        /// A new label has a null Name.
        /// </summary>
        public string Name;
    }

    public class APIContactSuppressionSummary
    {
        /// <summary>
        /// This field holds a whole APIContact, so a summary carries the contact's email and data
        /// fields along with the date removed.
        /// </summary>
        public APIContact SuppressedContact;

        /// <summary>
        /// An unset DateTime stays at DateTime.MinValue with Kind Unspecified. That value can be
        /// told apart from a real removal date only by comparing against MinValue.
        /// </summary>
        public DateTime DateRemoved;

        /// <summary>
        /// The reason is a bare int with no enum attached to it in this file.
        /// </summary>
        public int Reason;
    }

    public class APICampaign
    {
        /// <summary>
        /// This uses the Id spelling, matching APIAccount and APITemplate rather than
        /// APIAddressBook.
        /// </summary>
        public int Id;

        public string Name;

        public string Subject;

        public string FromName;

        public string HtmlContent;

        public string PlainTextContent;

        /// <summary>
        /// A new campaign has IsSplitTest false until the field is set.
        /// </summary>
        public bool IsSplitTest;
    }

    /// <summary>How far a campaign send has got: sending until its send date has passed.</summary>
    public enum CampaignSendProgress
    {
        /// <summary>
        /// The implicit numbers are Sending 0 and Finished 1, so a field that was never assigned
        /// reads as Sending.
        /// </summary>
        Sending,
        Finished
    }

    /// <summary>What decides the winning version of a split-test campaign.</summary>
    public enum SplitTestMetric
    {
        /// <summary>
        /// Opens is 0 and Clicks is 1, which makes Opens the default metric.
        /// </summary>
        Opens,
        Clicks
    }

    public class APITemplate
    {
        /// <summary>
        /// APITemplate has the same fields as APICampaign except IsSplitTest, but the two types are
        /// unrelated. Copying between them has to assign each field explicitly.
        /// </summary>
        public int Id;

        public string Name;

        public string Subject;

        public string FromName;

        public string HtmlContent;

        public string PlainTextContent;
    }

    public class APICampaignContactClick
    {
    }

    public class APICampaignContactClick3
    {
    }

    public class APICampaignSocialBookmark
    {
    }

    public class APICampaignContactSocialBookmark
    {
    }

    public class APICampaignContactForward
    {
        /// <summary>
        /// This is the only field in the file with a lowercase name. With no renaming attribute,
        /// any XmlSerializer mapping uses exactly "numForwards" as the element name.
        /// </summary>
        public int numForwards;
    }

    public class APICampaignROIDetail
    {
        /// <summary>
        /// The contact is identified both by an int id and by its email, and the two fields are set
        /// independently.
        /// </summary>
        public int ContactId;

        public string ContactEmail;

        public string MarkerName;

        public string MarkerValue;

        /// <summary>
        /// A detail whose date was never filled holds DateTime.MinValue.
        /// </summary>
        public DateTime DateEntered;
    }

    public class APICampaignContactROIDetail
    {
        /// <summary>
        /// Unlike APICampaignROIDetail, this type carries no contact id or email, only the marker
        /// name, value and date.
        /// </summary>
        public string MarkerName;

        public string MarkerValue;

        public DateTime DateEntered;
    }

    public class APICampaignPageView
    {
        /// <summary>
        /// This has the same contact id and email pair as APICampaignROIDetail, plus the viewed
        /// page's url and the view time.
        /// </summary>
        public int ContactId;

        public string ContactEmail;

        public string PageUrl;

        public DateTime DateViewed;
    }

    /// <summary>The counts of one campaign's sends.</summary>
    public class APICampaignSummary
    {
        /// <summary>
        /// DateSent defaults to DateTime.MinValue when it is not set.
        /// </summary>
        public DateTime DateSent;

        /// <summary>
        /// All counts are int. A rate built from them must convert before dividing: 30 opens over
        /// 200 sends gives 0 in integer arithmetic, 30.0 / 200 gives 0.15, and an integer division
        /// by a NumTotalSent of 0 throws DivideByZeroException.
        /// </summary>
        public int NumTotalSent;

        public int NumOpens;

        public int NumClicks;

        public int NumHardBounces;
    }

    /// <summary>One contact's activity on a campaign.</summary>
    public class APICampaignContactSummary
    {
        /// <summary>
        /// Each instance describes a single contact, identified by ContactId and Email, with that
        /// contact's own open and click counts.
        /// </summary>
        public int ContactId;

        public string Email;

        public int NumOpens;

        public int NumClicks;

        /// <summary>
        /// A new summary has HardBounced false.
        /// </summary>
        public bool HardBounced;
    }

    public class APICampaignContactReply
    {
        /// <summary>
        /// A new reply has a null Subject and Body and a DateReplied of DateTime.MinValue.
        /// </summary>
        public string Subject;

        public string Body;

        public DateTime DateReplied;
    }

    public class APICampaignContactPageView
    {
    }

    public class APICampaignContactOpen
    {
    }

    /// <summary>How far the service has got with an import.</summary>
    public enum ImportStatus
    {
        /// <summary>
        /// With implicit numbering the values run from NotFinished 0 to ExceedsAllowedContactLimit
        /// 6. NotFinished, being 0, is also the value of an unset field.
        /// </summary>
        NotFinished,
        Finished,
        RejectedByWatchdog,
        InvalidFileFormat,
        /// <summary>
        /// Unknown sits between InvalidFileFormat and Failed, so its number is 4, not 0 as in the
        /// contact enums above.
        /// </summary>
        Unknown,
        Failed,
        ExceedsAllowedContactLimit
    }

    /// <summary>What an import did: the contacts it added and updated, and the lines it could not take.</summary>
    public class APIImportReport
    {
        /// <summary>
        /// The three counts are separate ints that start at 0 on a new report. Nothing in the type
        /// relates their sum to any other number.
        /// </summary>
        public int NewContacts;

        public int UpdatedContacts;

        /// <summary>
        /// InvalidEntries counts the rejected lines separately from NewContacts and
        /// UpdatedContacts.
        /// </summary>
        public int InvalidEntries;
    }
}
