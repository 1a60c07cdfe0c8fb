using System;
using alreTro.Sdk.Collections;
using alreTro.Sdk.Enums;

namespace alreTro.Sdk.Contacts.Importing
{
	/// <summary>
	/// Collection of <see cref="ImportContactSession"/> objects: imports followed together.
	/// </summary>
	[Serializable]
	public sealed class ImportContactSessionCollection : DmBaseCollection<ImportContactSession>
	{
		/// <summary>
		/// Returns the .NET Type instance as a string
		/// </summary>
		public override string ObjectType { get { return GetType().FullName; } set { } }

		/// <summary>
		/// In progress while any import runs; otherwise complete, with an error when any did not
		/// finish well.
		/// </summary>
		public AddContactResultStatus GetOverallStatus()
		{
			AddContactResultStatus status = AddContactResultStatus.CompleteNoError;
			foreach (ImportContactSession session in Items)
			{
				if (session.Status == ContactImportStatus.Inprogress)
				{
					return AddContactResultStatus.InProgress;
				}

				if (session.Status != ContactImportStatus.Finished)
				{
					status = AddContactResultStatus.CompleteError;
				}
			}

			return status;
		}
	}
}
