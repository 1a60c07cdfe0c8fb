using System.Collections.Generic;
using System.Runtime.CompilerServices;
using alreTro.Sdk.Objects.Contacts;
using System;
using alreTro.Sdk.com.apiconnector;

namespace alreTro.Sdk.Collections
{
	/// <summary>
	/// Contains a collection of DmSupressedContact objects.
	/// </summary>
	[Serializable]
	public sealed class DmSupressedContactCollection : DmBaseCollection<DmSupressedContact>
	{
		#region ' Ctors and dtor '

		/// <summary>
		/// Initializes a new instance of the DmSupressedContactCollection class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DmSupressedContactCollection()
		{
		}

		#endregion

		#region ' Internal methods '

		/// <summary>
		/// Wraps each summary in its own contact object, keeping the order in which the summaries
		/// are enumerated; existing items are kept, so calling twice adds duplicates.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void AddSuppressedContacts(DmService service, IEnumerable<APIContactSuppressionSummary> suppressedContacts)
		{
			foreach (APIContactSuppressionSummary suppressedContact in suppressedContacts)
			{
				Items.Add(new DmSupressedContact(service, suppressedContact));
			}
		}

		#endregion

		#region ' Properties '

		/// <summary>
		/// Gets or sets a string representing the object's type.
		/// </summary>
		/// <remarks>Used for serialization.</remarks>
		public override string ObjectType
		{
			// The type name is computed on each read, so it always matches the runtime type.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.GetType().FullName; }
			// Assignments are ignored; the setter exists only so serialization can write the
			// property.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { ; }
		}

		#endregion
	}
}
