/*
 * Holds DmDocumentFolder items and reports its own full type name as ObjectType.
 */
using alreTro.Sdk.Collections;
using alreTro.Sdk.Objects.Documents;

namespace alreTro.Sdk.Objects.Collections
{
    public sealed class DmDocumentFolderCollection : DmBaseCollection<DmDocumentFolder>
    {
        public override string ObjectType
        {
            get { return GetType().FullName; }
            // Assigned values are ignored.
            set { }
        }
    }
}
