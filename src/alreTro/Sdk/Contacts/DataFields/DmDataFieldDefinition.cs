using System;

namespace alreTro.Sdk.Contacts.DataFields
{
	/// <summary>
	/// A data field of the account (a data label): every contact has a value for it.
	/// </summary>
	[Serializable]
	public sealed class DmDataFieldDefinition
	{
		internal DmDataFieldDefinition(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}
}
