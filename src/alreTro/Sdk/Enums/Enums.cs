namespace alreTro.Sdk.Enums
{
    /// <summary>
    ///     The possible contact statuses.
    /// </summary>
    public enum DmContactStatuses
    {
        /// <summary>
        ///     Unknown.
        /// </summary>
        Unknown,

        /// <summary>
        ///     Contact has subscribed.
        /// </summary>
        Subscribed,

        /// <summary>
        ///     Contact has unsubscribed.
        /// </summary>
        UnSubscribed,

        /// <summary>
        ///     Contact email address bounced.
        /// </summary>
        SoftBounced,

        /// <summary>
        ///     Contact email address hard bounced.
        /// </summary>
        HardBounced,

        /// <summary>
        ///     Contact made a complaint to their ISP about you.
        /// </summary>
        IspComplained,

        /// <summary>
        ///     Contact mail blocked.
        /// </summary>
        MailBlocked,

        /// <summary>
        ///     Contact is waiting to be opted in.
        /// </summary>
        PendingOptIn,

        /// <summary>
        ///     Contact made a direct complaint.
        /// </summary>
        DirectComplaint,

        /// <summary>
        ///     Spam trap.
        /// </summary>
        SpamTrap,

        /// <summary>
        ///     Contact deleted.
        /// </summary>
        Deleted,

        /// <summary>
        ///     Contact suppressed.
        /// </summary>
        Suppressed,

        /// <summary>
        ///     Contact shared suppression.
        /// </summary>
        SharedSuppression,

        /// <summary>
        ///     Contact domain suppression.
        /// </summary>
        DomainSuppression,

        /// <summary>
        ///     No MX record.
        /// </summary>
        NoMxRecord,
        
        /// <summary>
        ///     Not allowed.
        /// </summary>
        NotAllowed,
        
        /// <summary>
        ///     Other.
        /// </summary>
        Other
    }

    /// <summary>
    ///     The possible contact suppression statuses.
    /// </summary>
    public enum SupressionCause
    {
        /// <summary>
        ///     Contact has subscribed.
        /// </summary>
        Subscribed,

        /// <summary>
        ///     Contact has unsubscribed.
        /// </summary>
        UnSubscribed,

        /// <summary>
        ///     Contact email address bounced.
        /// </summary>
        SoftBounced,

        /// <summary>
        ///     Contact email address hard bounced.
        /// </summary>
        HardBounced,

        /// <summary>
        ///     Contact made a complaint to their ISP about you.
        /// </summary>
        IspComplained,

        /// <summary>
        ///     A block rule has been applied to the contact which has been block the
        ///     sending of emails.
        /// </summary>
        MailBlocked,

        /// <summary>
        ///     Contact is waiting to be opted in.
        /// </summary>
        PendingOptIn,

        /// <summary>
        ///     Contact made a direct complaint.
        /// </summary>
        DirectComplaint,

        /// <summary>
        ///     Spam trap.
        /// </summary>
        SpamTrap,

        /// <summary>
        ///     Contact deleted.
        /// </summary>
        Deleted,

        /// <summary>
        ///     A block rule has been applied to the contact which has been block the
        ///     sending of emails.
        /// </summary>
        BlockedLocalPart,

        /// <summary>
        ///     Contact shared suppression.
        /// </summary>
        SharedSuppression,

        /// <summary>
        ///     Contact shared suppression creation.
        /// </summary>
        SharedSuppressionCreation,

        /// <summary>
        ///     Contact suppressed by domain.
        /// </summary>
        SharedDomainSuppression,

        /// <summary>
        ///     Contact domain suppression.
        /// </summary>
        DomainSuppression = 15,

        /// <summary>
        ///     No MX record.
        /// </summary>
        NoMxRecord
    }
}

namespace alreTro.Sdk.Enums
{
    /// <summary>
    ///     The error codes the web service names in its faults.
    /// </summary>
    public enum DMErrorCodes
    {
        ERROR_UNKNOWN,
        ERROR_INVALID_LOGIN,
        ERROR_API_DISCONNECTED,
        ERROR_FEATURENOTACTIVE,
        ERROR_CAMPAIGN_NOT_FOUND,
        ERROR_IMPORT_PROGRESSUPDATE_TIMEDOUT,
        ERROR_TEMPLATE_NOT_FOUND,
        ERROR_CONTACT_NOT_FOUND,
        ERROR_ADDRESSBOOK_NOT_FOUND
    }

    /// <summary>
    ///     How a split-test campaign picks the winning version.
    /// </summary>
    public enum SplitTestSendMode
    {
        Opens,
        Clicks
    }
}
