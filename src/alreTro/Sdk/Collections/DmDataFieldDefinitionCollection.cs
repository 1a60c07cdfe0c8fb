using System;
using System.Linq;
using alreTro.Sdk.Contacts.DataFields;
using System.Globalization;

namespace alreTro.Sdk.Collections
{
    /// <summary>
    /// Collection of <see cref="DmDataFieldDefinition"/> objects.
    /// </summary>
    [Serializable]
    public sealed class DmDataFieldDefinitionCollection : DmBaseCollection<DmDataFieldDefinition>
    {
        /// <summary>
        /// Determines whether the collection has been changed since it was last loaded.
        /// </summary>
        public override bool IsDirty { get { return false; } }

        /// <summary>
        /// Returns the .NET Type instance as a string
        /// </summary>
        public override string ObjectType { get { return GetType().FullName; } set { } }

        /// <summary>
        /// Gets the <see cref="DmDataFieldDefinition"/> with the specified name.
        /// </summary>
        /// <value>
        /// The <see cref="DmDataFieldDefinition"/>.
        /// </value>
        public DmDataFieldDefinition this[string name]
        {
            get 
            {
                // Comparison is case-insensitive under the current culture, so the result can
                // depend on the thread's culture. The first match wins, and null is returned when
                // nothing matches.
                foreach (DmDataFieldDefinition item in Items)
                    if (item.Name.ToUpper(CultureInfo.CurrentCulture) == name.ToUpper(CultureInfo.CurrentCulture))
                        return item;
                return null;
            }
        }

        /// <summary>
        /// Determines whether the collection of DmDataFieldDefinition contains a specific DmDataFieldDefinition object.
        /// </summary>
        /// <param name="dataFieldName">Name of the data field.</param>
        /// <returns>
        /// 	<c>true</c> if [contains] [the specified key]; otherwise, <c>false</c>.
        /// </returns>
        public bool Contains(string dataFieldName)
        {
            // The name is normalised before comparing: spaces become underscores, it is cut to at
            // most 20 characters and upper-cased. For example "first name" becomes "FIRST_NAME".
            // Stored names must already be in that form, because the comparison below is exact.
            string name = dataFieldName.Replace(' ', '_').Substring(0, System.Math.Min(20, dataFieldName.Length)).ToUpper();
            foreach (DmDataFieldDefinition item in Items)
                if (item.Name == name)
                    return true;

            return false;
        }
    }
}
