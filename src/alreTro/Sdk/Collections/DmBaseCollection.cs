using System;
using System.Collections;
using System.Collections.Generic;

namespace alreTro.Sdk.Collections
{
	/// <summary>
	/// Base of the SDK's collections: an ordered list of items.
	/// </summary>
	/// <typeparam name="T">The item type.</typeparam>
	[Serializable]
	public abstract class DmBaseCollection<T> : IEnumerable<T>
	{
		private readonly List<T> items = new List<T>();

		/// <summary>
		/// The items, in order.
		/// </summary>
		protected List<T> Items
		{
			get { return items; }
		}

		public int Count
		{
			get { return items.Count; }
		}

		public T this[int index]
		{
			get { return items[index]; }
		}

		/// <summary>
		/// Gets or sets a string representing the object's type.
		/// </summary>
		public abstract string ObjectType { get; set; }

		/// <summary>
		/// True when the collection holds changes not yet saved.
		/// </summary>
		public virtual bool IsDirty
		{
			get { return false; }
		}

		public void Add(T item)
		{
			items.Add(item);
		}

		public void AddRange(IEnumerable<T> collection)
		{
			items.AddRange(collection);
		}

		public IEnumerator<T> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
