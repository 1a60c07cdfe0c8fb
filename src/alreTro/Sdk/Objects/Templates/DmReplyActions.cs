using alreTro.Sdk.com.apiconnector;

namespace alreTro.Sdk.Objects.Templates
{
    /// <summary>
    ///     Possible Reply Actions
    /// </summary>
    public enum DmReplyActions
    {
        /// <summary>
        ///     Unknown.
        /// </summary>
        Unknown,

        /// <summary>
        ///     Unset.
        /// </summary>
        Unset,

        /// <summary>
        ///     Forward to webmail.
        /// </summary>
        WebMailForward,

        /// <summary>
        ///     Reply to webmail.
        /// </summary>
        Webmail,

        /// <summary>
        ///     Delete the message.
        /// </summary>
        Delete
    }
}
