using System;
using System.Collections.Generic;
namespace UniqueLists
{
	/// <summary>
	/// Helper that caches responses of complex object types to help ensure that two identical responses are not returned.
	/// This is particularly beneficial in areas where the UI is having complex object types set to it.
	/// </summary>
	/// <typeparam name="T">The type of object to cache</typeparam>
	internal sealed class UniqueList<T>
	{
		/// <summary>
		/// The items cached
		/// </summary>
		private readonly System.Collections.Generic.List<T> itemsCached;

		/// <summary>
		/// Gets the items.
		/// </summary>
		/// <value>
		/// The items.
		/// </value>
		public System.Collections.Generic.IList<T> Items
		{
			// Returns the live list, so callers that add to it directly can bring in duplicates.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return itemsCached;
			}
		}

		/// <summary>
		/// Returns the index of the item - either of the cached entry if it exists or of a newly added entry if it doesn't
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns>The index of the cached instance of the specific object</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int GetOrAddIndex(T item)
		{
			// IndexOf uses the type's default equality, so items that compare equal share one
			// index.
			int index = itemsCached.IndexOf(item);
			if (index > -1)
			{
				return index;
			}

			this.itemsCached.Add(item);

			// A new item goes at the end, so its index is Count - 1; with two items cached, a
			// third gets index 2.
			return itemsCached.Count - 1;
		}
	}
}
