namespace alreTro.Sdk.Enums
{
    /// <summary>
    ///     The state of one contact import, as the service reports it (in the order of the
    ///     service's import status, which converts to it).
    /// </summary>
    public enum ContactImportStatus
    {
        /// <summary>
        ///     The service is still importing.
        /// </summary>
        Inprogress,

        /// <summary>
        ///     The import finished.
        /// </summary>
        Finished,

        /// <summary>
        ///     The import was rejected by the service's checks.
        /// </summary>
        RejectedByWatchdog,

        /// <summary>
        ///     The file could not be read.
        /// </summary>
        InvalidFileFormat,

        /// <summary>
        ///     The service does not know the state.
        /// </summary>
        Unknown,

        /// <summary>
        ///     The import failed.
        /// </summary>
        Failed,

        /// <summary>
        ///     The import would take the account over its contact limit.
        /// </summary>
        ExceedsAllowedContactLimit
    }

    /// <summary>
    ///     The state of a set of contact imports taken together.
    /// </summary>
    public enum AddContactResultStatus
    {
        /// <summary>
        ///     At least one import is still running.
        /// </summary>
        InProgress,

        /// <summary>
        ///     Every import finished.
        /// </summary>
        CompleteNoError,

        /// <summary>
        ///     Every import ended, and at least one did not finish well.
        /// </summary>
        CompleteError
    }
}
