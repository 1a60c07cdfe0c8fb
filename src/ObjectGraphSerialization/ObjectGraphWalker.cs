/*
 * Builds a tree of value nodes from an object graph by reflection, starting at ProcessValue and
 * recursing through properties, list and array elements, collection items and dictionary entries.
 * Each object instance gets a numbered ReferenceCounter the first time it is met. Later meetings
 * of the same instance produce a linked node instead of a second walk, which also stops cycles.
 * The visited table and id counter live on the walker, so all ProcessValue calls on one instance
 * share them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using MessageTables;

namespace ObjectGraphSerialization {
	internal sealed class ObjectGraphWalker {
		/// <summary>
		/// Reused as the argument list for every property getter call, so no array is allocated per
		/// property.
		/// </summary>
		private readonly object[] emptyArguments;

		/// <summary>
		/// Decides which properties of an object or collection are walked.
		/// </summary>
		private readonly TypeMetadataProvider metadataProvider;

		/// <summary>
		/// Keyed by reference, so distinct instances that compare equal are walked apart.
		/// </summary>
		private readonly Dictionary<object, ReferenceHolder> visitedObjects;

		/// <summary>
		/// Next id to hand out. It starts at 1 and rises by one for each newly registered instance.
		/// </summary>
		private int nextReferenceId;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectGraphWalker(TypeMetadataProvider provider)
		{
			emptyArguments = new object[0];
			visitedObjects = new Dictionary<object, ReferenceHolder>(new ReferenceComparer());
			nextReferenceId = 1;
			metadataProvider = provider;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValueNode ProcessValue(string name, object value)
		{
			if (value == null)
			{
				// A null value gets a CyclicReference node that carries only the name. Nothing is
				// registered and no id is used.
				return new CyclicReference(name);
			}

			MemberDescriptor descriptor = MemberDescriptor.ForValue(value);
			// An ignored member becomes a leaf ComplexNode holding the raw value. It bypasses the
			// visited table, so it gets no id, and meeting the same ignored instance twice gives
			// two separate leaves.
			ValueNode simpleNode = (ValueNode)CreateComplexNodeUntyped(name, descriptor, value);
			if (simpleNode != null)
			{
				return simpleNode;
			}

			// The node is built before the visited check, so a repeat visit still yields a node of
			// the right shape carrying its own name.
			ReferenceHolder node = CreateNode(name, descriptor);
			ReferenceHolder existing;
			if (visitedObjects.TryGetValue(value, out existing))
			{
				// Each repeat visit of an instance raises the shared counter's count by one.
				object counter = GetReference(existing);
				((ReferenceCounter)counter).SetCount(GetCount(counter) + 1);
				// The repeat node is only linked to the first node and gets no children, so an
				// instance's contents appear once in the tree.
				LinkReference(node, existing);
				return node;
			}

			ReferenceCounter reference = new ReferenceCounter();
			int id;
			// The id is taken before the increment: the first new instance gets id 1 and leaves
			// the counter at 2.
			nextReferenceId = (id = nextReferenceId) + 1;
			reference.SetId(id);
			node.Reference = reference;
			// The instance is registered before its children are walked, so a child that points
			// back to it takes the repeat path instead of recursing again.
			visitedObjects.Add(value, node);

			// Collection and dictionary nodes are also ObjectNodes, because they are passed to
			// PopulateProperties. They must therefore be tried before TryPopulateObject, which
			// would otherwise accept them and skip their items.
			if (TryPopulateList(node as ListNode, descriptor, value) || TryPopulateArray(node as ArrayNode, descriptor, value) || TryPopulateDictionary(node as DictionaryNode, descriptor, value) || TryPopulateCollection(node as CollectionNode, descriptor, value) || TryPopulateObject(node as ObjectNode, descriptor, value))
			{
				return node;
			}

			throw new InvalidOperationException(string.Format(MessageTable.GetString(54928), node));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static ReferenceHolder CreateNode(string name, MemberDescriptor descriptor)
		{
			if (descriptor.IsArray())
			{
				// Arrays of rank two or more keep per-element index tuples, so int[,] becomes an
				// ArrayNode and int[] becomes a ListNode.
				if (descriptor.ArrayRank() >= 2)
				{
					return new ArrayNode(name, GetMemberType(descriptor));
				}

				return new ListNode(name, GetMemberType(descriptor));
			}

			// The dictionary check comes before the two collection checks, so a dictionary that
			// would also pass them still becomes a DictionaryNode.
			if (descriptor.IsDictionary())
			{
				return new DictionaryNode(name, GetMemberType(descriptor));
			}

			if (descriptor.YySa4uuHLC())
			{
				return new CollectionNode(name, GetMemberType(descriptor));
			}

			if (descriptor.t5iaYCaXx1())
			{
				return new CollectionNode(name, GetMemberType(descriptor));
			}

			return new ObjectNode(name, descriptor.MemberType());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool TryPopulateObject(ObjectNode node, MemberDescriptor descriptor, object value)
		{
			if (node == null)
			{
				return false;
			}

			// Properties are walked and numbered before any items or entries, in the order the
			// provider returns them.
			PopulateProperties(node, descriptor, value);
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PopulateProperties(ObjectNode node, MemberDescriptor descriptor, object value)
		{
			IList<PropertyInfo> properties = metadataProvider.GetProperties(descriptor);

			IEnumerator<PropertyInfo> enumerator = properties.GetEnumerator();
			try
			{
				while (AdvanceEnumerator(enumerator))
				{
					PropertyInfo property = enumerator.Current;
					// A getter that throws stops the whole walk; reflection wraps the exception in
					// TargetInvocationException.
					object propertyValue = GetPropertyValue(property, value, emptyArguments);
					// The property name becomes the child node's name.
					ValueNode propertyNode = ProcessValue(GetMemberName(property), propertyValue);
					((Collection<ValueNode>)GetProperties(node)).Add(propertyNode);
				}
			}

			finally
			{
				if (enumerator != null)
				{
					DisposeResource(enumerator);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool TryPopulateCollection(CollectionNode node, MemberDescriptor descriptor, object value)
		{
			if (node == null)
			{
				return false;
			}

			PopulateProperties(node, descriptor, value);
			PopulateCollectionItems(node, descriptor, value);
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PopulateCollectionItems(CollectionNode node, MemberDescriptor descriptor, object value)
		{
			SetItemType(node, descriptor.ItemType());
			// The cast throws InvalidCastException if the value is not an ICollection.
			ICollection collection = (ICollection)value;
			IEnumerator enumerator = GetItemEnumerator(collection);
			try
			{
				while (AdvanceEnumerator(enumerator))
				{
					object item = enumerator.Current;
					// Items are unnamed, so their position in Items is the only record of their
					// order.
					ValueNode itemNode = ProcessValue(null, item);
					node.Items.Add(itemNode);
				}
			}

			finally
			{
				// A non-generic enumerator is disposed only if it happens to implement
				// IDisposable.
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					DisposeResource(disposable);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool TryPopulateDictionary(DictionaryNode node, MemberDescriptor descriptor, object value)
		{
			if (node == null)
			{
				return false;
			}

			PopulateProperties(node, descriptor, value);
			PopulateDictionaryEntries(node, descriptor, value);
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PopulateDictionaryEntries(DictionaryNode node, MemberDescriptor descriptor, object value)
		{
			SetDictionaryKeyType(node, descriptor.KeyType());
			// The dictionary's value type is taken from the descriptor's item type.
			node.SetValueType(GetItemType(descriptor));
			IDictionary dictionary = (IDictionary)value;
			IDictionaryEnumerator enumerator = GetDictionaryEnumerator(dictionary);
			try
			{
				while (AdvanceEnumerator(enumerator))
				{
					// IDictionaryEnumerator.Current returns a boxed DictionaryEntry, which is
					// unboxed here.
					DictionaryEntry entry = (DictionaryEntry)enumerator.Current;
					// The key is walked before the value, so a key object seen for the first time
					// is numbered ahead of its value.
					ValueNode keyNode = ProcessValue(null, entry.Key);
					ValueNode valueNode = ProcessValue(null, entry.Value);
					node.Items.Add(new DictionaryElement(keyNode, valueNode));
				}
			}

			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					DisposeResource(disposable);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool TryPopulateArray(ArrayNode node, MemberDescriptor descriptor, object value)
		{
			if (node == null)
			{
				return false;
			}

			node.SetItemType(descriptor.ItemType());
			EnumerableWrapper wrapper = new EnumerableWrapper(value);
			node.SetDimensions(wrapper.GetDimensions().ab0eHXlQ9i());
			IEnumerator<int[]> enumerator = wrapper.GetIndices().GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					// Each element is read and stored with its full index array. For example, row
					// 1, column 2 of an int[2,3] is read with {1,2} and kept with that array.
					int[] indices = enumerator.Current;
					object element = GetArrayValue((Array)value, indices);
					ValueNode elementNode = ProcessValue(null, element);
					node.Items.Add(new ArrayElement(indices, elementNode));
				}
			}

			finally
			{
				if (enumerator != null)
				{
					DisposeResource(enumerator);
				}
			}

			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool TryPopulateList(ListNode node, MemberDescriptor descriptor, object value)
		{
			if (node == null)
			{
				return false;
			}

			node.SetItemType(descriptor.ItemType());
			EnumerableWrapper wrapper = new EnumerableWrapper(value);
			// Only rank-one arrays reach here, so the first dimension is the only one.
			SequenceNode dimension = ((ArrayDimensionsWrapper)GetDimensions(wrapper)).ab0eHXlQ9i()[0];
			SetLength(node, dimension.GetLength());
			IEnumerator<object> enumerator = wrapper.GetItems().GetEnumerator();
			try
			{
				while (AdvanceEnumerator(enumerator))
				{
					object item = enumerator.Current;
					ValueNode itemNode = ProcessValue(null, item);
					node.Items.Add(itemNode);
				}
			}

			finally
			{
				if (enumerator != null)
				{
					DisposeResource(enumerator);
				}
			}

			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static ValueNode CreateComplexNode(string name, MemberDescriptor descriptor, object value)
		{
			if (ShouldIgnore(descriptor))
			{
				ComplexNode node = new ComplexNode(name, GetMemberType(descriptor));
				// The value is stored as is, without walking its members.
				node.SetValue(value);
				return node;
			}

			// Null tells ProcessValue to continue with normal node building.
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateComplexNodeUntyped(object name, object descriptor, object value)
		{
			// The casts throw InvalidCastException if the arguments are not a string and a
			// MemberDescriptor.
			return CreateComplexNode((string)name, (MemberDescriptor)descriptor, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetReference(ReferenceHolder holder)
		{
			return holder.Reference;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCount(object counter)
		{
			return ((ReferenceCounter)counter).GetCount();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void LinkReference(ReferenceHolder holder, ReferenceHolder target)
		{
			holder.LinkTo(target);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetMemberType(MemberDescriptor descriptor)
		{
			return descriptor.MemberType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPropertyValue(PropertyInfo property, object target, object[] arguments)
		{
			return property.GetValue(target, arguments);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetMemberName(MemberInfo member)
		{
			return member.Name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetProperties(ObjectNode node)
		{
			return node.Properties;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AdvanceEnumerator(IEnumerator enumerator)
		{
			return enumerator.MoveNext();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemType(CollectionNode node, Type type)
		{
			node.SetItemType(type);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IEnumerator GetItemEnumerator(IEnumerable collection)
		{
			return collection.GetEnumerator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeResource(IDisposable resource)
		{
			resource.Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDictionaryKeyType(DictionaryNode node, Type type)
		{
			node.SetKeyType(type);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetItemType(MemberDescriptor descriptor)
		{
			return descriptor.ItemType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IDictionaryEnumerator GetDictionaryEnumerator(IDictionary dictionary)
		{
			return dictionary.GetEnumerator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetArrayValue(Array array, int[] indices)
		{
			// Array.GetValue expects exactly as many indices as the array has dimensions.
			return array.GetValue(indices);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDimensions(EnumerableWrapper wrapper)
		{
			return wrapper.GetDimensions();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLength(ListNode node, int length)
		{
			node.SetLength(length);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ShouldIgnore(MemberDescriptor descriptor)
		{
			return descriptor.IsIgnored();
		}

		/// <summary>
		/// Compares objects by reference, whatever their Equals and GetHashCode say.
		/// </summary>
		private sealed class ReferenceComparer : IEqualityComparer<object> {
			/// <summary>
			/// Used together with the identity hash below, so overridden Equals never merges two
			/// instances. Two separate boxes of equal value are also different keys.
			/// </summary>
			bool IEqualityComparer<object>.Equals(object x, object y)
			{
				return ReferenceEquals(x, y);
			}

			public int GetHashCode(object obj)
			{
				return RuntimeHelpers.GetHashCode(obj);
			}
		}
	}
}
