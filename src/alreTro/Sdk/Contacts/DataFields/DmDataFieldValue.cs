using System;

namespace alreTro.Sdk.Contacts.DataFields
{
	/// <summary>
	/// A contact's value of one data field. Setting the value marks it dirty.
	/// </summary>
	[Serializable]
	public sealed class DmDataFieldValue
	{
		private readonly DmDataFieldDefinition definition;

		private object value;

		private bool isDirty;

		internal DmDataFieldValue(object value, DmDataFieldDefinition definition)
		{
			this.value = value;
			this.definition = definition;
		}

		public DmDataFieldDefinition Definition
		{
			get { return definition; }
		}

		public string Name
		{
			get { return definition.Name; }
		}

		/// <summary>
		/// The account the value belongs to.
		/// </summary>
		public int AccountId { get; internal set; }

		public object Value
		{
			get { return value; }
			set
			{
				this.value = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// True when the value was set since it was loaded.
		/// </summary>
		public bool IsDirty
		{
			get { return isDirty; }
		}

		/// <summary>
		/// True when there is no value, or it is an empty string.
		/// </summary>
		public bool IsEmpty
		{
			get { return value == null || (value is string && ((string)value).Length == 0); }
		}
	}
}
