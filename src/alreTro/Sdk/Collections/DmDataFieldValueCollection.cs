using System;
using System.Globalization;
using alreTro.Sdk.Contacts.DataFields;

namespace alreTro.Sdk.Collections
{
	/// <summary>
	/// Collection of <see cref="DmDataFieldValue"/> objects: a contact's data field values.
	/// </summary>
	[Serializable]
	public sealed class DmDataFieldValueCollection : DmBaseCollection<DmDataFieldValue>
	{
		/// <summary>
		/// True when a value was set since the collection was loaded.
		/// </summary>
		public override bool IsDirty
		{
			get { return Items.Exists(value => value.IsDirty); }
		}

		/// <summary>
		/// Returns the .NET Type instance as a string
		/// </summary>
		public override string ObjectType { get { return GetType().FullName; } set { } }

		/// <summary>
		/// The value of the data field of that name, whatever the case; null when there is none.
		/// </summary>
		public DmDataFieldValue GetDataFieldByName(string name)
		{
			foreach (DmDataFieldValue item in Items)
				if (item.Name.ToUpper(CultureInfo.CurrentCulture) == name.ToUpper(CultureInfo.CurrentCulture))
					return item;
			return null;
		}
	}
}
