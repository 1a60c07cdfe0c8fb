namespace alreTro.Sdk.Enums
{
    /// <summary>
    ///     How far a campaign send has got.
    /// </summary>
    public enum EmailSendProgress
    {
        /// <summary>
        ///     Started and not yet finished.
        /// </summary>
        Sending,

        /// <summary>
        ///     Finished.
        /// </summary>
        Complete,

        /// <summary>
        ///     The service did not send it.
        /// </summary>
        Failed
    }
}
