using System;
using alreTro.Sdk.Contacts;

namespace alreTro.Sdk.Collections
{
	/// <summary>
	/// Collection of <see cref="DmContact"/> objects.
	/// </summary>
	[Serializable]
	public sealed class DmContactCollection : DmBaseCollection<DmContact>
	{
		/// <summary>
		/// Initializes a new collection for the contacts of a service.
		/// </summary>
		public DmContactCollection(DmService service)
		{
		}

		/// <summary>
		/// Returns the .NET Type instance as a string
		/// </summary>
		public override string ObjectType { get { return GetType().FullName; } set { } }
	}
}
