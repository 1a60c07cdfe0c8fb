using System.Runtime.CompilerServices;
using System.Collections.Generic;
using alreTro.Sdk.Collections;

namespace App.Grouping
{
	/// <summary>
	/// Contains a collection of EntryGroup objects.
	/// </summary>
	sealed class EntryGroupCollection : DmBaseCollection<EntryGroup>
	{
		/// <summary>
		/// Cursor for GetNextEntry; null means iteration has not started or has run past the last
		/// group.
		/// </summary>
		EntryGroup _currentEntry;
		#region ' Ctors and dtor '

		/// <summary>
		/// Initializes a new instance of the EntryGroupCollection class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EntryGroupCollection()
		{

		}

		#endregion

		#region ' Properties '

		/// <summary>
		/// Gets or sets a string representing the object's type.
		/// </summary>
		/// <remarks>Used for serialization.</remarks>
		public override string ObjectType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.GetType().FullName; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { ; }
		}

		#endregion

		/// <summary>
		/// Each call advances the cursor one group; after the last group it returns null and the
		/// next call restarts at the first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EntryGroup GetNextEntry()
		{
			if (Items.Count == 0)
				return null;

			// Return the next one.
			if (_currentEntry == null)
			{
				// Return the first one.
				_currentEntry = Items[0];
			}
			else
			{
				// Find the current item.
				IEnumerator<EntryGroup> enumerator;
				enumerator = GetEnumerator();
				// Matches by reference; if the current group has been removed from Items the search
				// ends after the last group, and null is returned.
				while ((object)enumerator.Current != (object)_currentEntry && enumerator.MoveNext())
				{
				}

				// Get the next.
				_currentEntry = enumerator.MoveNext() ? enumerator.Current : null;
			} // if (_currentEntry == null).

			return _currentEntry;
		}

		/// <summary>
		/// Sums Count over all groups; an empty collection gives 0, and a very large sum can
		/// overflow int.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetTotalCount()
		{
			int total = 0;
			foreach (EntryGroup group in Items)
				total += group.Count;
			return total;
		}

	}
}
