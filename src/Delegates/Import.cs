using alreTro.Sdk.com.apiconnector;

namespace Delegates
{
    using System;

    /// <summary>
    /// Called when an error occurs during importing.
    /// </summary>
    /// <param name="importId">
    /// The id of the current import.
    /// </param>
    /// <param name="importException">
    /// The exception.
    /// </param>
    internal delegate void ImportFailedHandler(long importId, Exception importException);

    /// <summary>
    /// Called when the contacts of an import were sent, or the upload was skipped.
    /// </summary>
    /// <param name="importGuid">
    /// The service's id of the import; all zero when nothing was sent.
    /// </param>
    /// <param name="importId">
    /// The id of the current import.
    /// </param>
    /// <param name="contactCount">
    /// The number of contacts in the import.
    /// </param>
    internal delegate void ImportSucceededHandler(Guid importGuid, long importId, int contactCount);
}
