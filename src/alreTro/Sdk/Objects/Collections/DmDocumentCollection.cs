using alreTro.Sdk.Collections;
using alreTro.Sdk.Interfaces;
using System;
using System.Collections.Generic;

namespace alreTro.Sdk.Objects.Collections
{
    /// <summary>
    /// Collection of <see cref="IDmDocument"/> objects.
    /// </summary>
    public sealed class DmDocumentCollection : DmBaseCollection<IDmDocument>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DmDocumentCollection"/> class.
        /// </summary>
        public DmDocumentCollection() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DmDocumentCollection"/> class.
        /// </summary>
        /// <param name="documents">The documents.</param>
        public DmDocumentCollection(IEnumerable<IDmDocument> documents) : this()
        {
            // The supplied documents are appended in their enumeration order, so IndexOf positions
            // follow that order.
            Items.AddRange(documents);
        }

        /// <summary>
        /// Returns the .NET Type instance as a string
        /// </summary>
        public override string ObjectType { get { return GetType().FullName; } set { } }

        /// <summary>
        /// Searches for the specified document name and returns the zero-based index of the first occurrence within the entire DmDocumentCollection
        /// </summary>
        /// <param name="documentName">Name of the document.</param>
        /// <param name="caseSensitive">if set to <c>true</c> indicates search is case sensitive to string.</param>
        /// <returns></returns>
        public int IndexOf(string documentName, bool caseSensitive = false)
        {
            // With case sensitivity on, names are compared with exact ordinal equality.
            if (caseSensitive)
            {
                for (int index = 0; index < Count; index++)
                {
                    IDmDocument entry = this[index];
                    if (entry.Name == documentName)
                        return index;
                }
            }
            else
            {
                // The search name is upper-cased once outside the loop so each entry needs only
                // one conversion. Both sides use the current culture.
                documentName = documentName.ToUpper();
                for (int index = 0; index < Count; index++)
                {
                    IDmDocument entry = this[index];
                    if (entry.Name.ToUpper() == documentName)
                        return index;
                }
            }
            // -1 means no document has that name, and also covers an empty collection.
            return -1;
        }
    }
}
