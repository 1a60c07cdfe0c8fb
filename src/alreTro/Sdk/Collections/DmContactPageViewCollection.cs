using System;
using alreTro.Sdk.Campaigns;

namespace alreTro.Sdk.Collections
{
    /// <summary>
    /// Collection class for components of type DmContactPageView objects.
    /// </summary>
    [Serializable] 
    public sealed class DmContactPageViewCollection : DmBaseCollection<DmContactPageView> {

        /// <summary>
        /// Gets or sets the fully qualified name of the object. 
        /// </summary>
        /// <value>The fullname of the object.</value>
        public override string ObjectType {
            // Computed from the runtime type, so it always yields this sealed class's full name,
            // including namespace, whatever was assigned.
            get { return GetType().FullName; }
            // Assignments are ignored; the setter does nothing.
            set{}
         }
        /// <summary>
        ///  Default Constructor
        /// </summary>
        public DmContactPageViewCollection() {
        }
    }
}
