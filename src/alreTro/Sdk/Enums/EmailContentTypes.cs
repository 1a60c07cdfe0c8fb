namespace alreTro.Sdk.Enums
{
    /// <summary>
    ///     The kind of e-mail a contact receives.
    /// </summary>
    public enum EmailContentTypes
    {
        /// <summary>
        ///     Plain text.
        /// </summary>
        PlainText,

        /// <summary>
        ///     Html.
        /// </summary>
        Html
    }
}
