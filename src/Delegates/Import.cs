using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Serialization.Parameters;

namespace Delegates
{
    using System;

    /// <summary>
    /// Called when an error occurs during importing.
    /// </summary>
    /// <param name="importCount">
    /// The id of the current import.
    /// </param>
    /// <param name="importException">
    /// The exception.
    /// </param>
    internal delegate void ImportFailedHandler(long importCount, Exception importException);
}
