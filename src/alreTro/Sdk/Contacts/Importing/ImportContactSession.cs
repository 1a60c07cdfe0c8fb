using System;
using alreTro.Sdk.Enums;

namespace alreTro.Sdk.Contacts.Importing
{
	/// <summary>
	/// One contact import the service runs: its id, its state, and when to ask for it next.
	/// </summary>
	[Serializable]
	public sealed class ImportContactSession
	{
		public ImportContactSession(int accountId)
		{
			AccountId = accountId;
		}

		/// <summary>
		/// The account the import runs in.
		/// </summary>
		public int AccountId { get; private set; }

		/// <summary>
		/// The service's id of the import; all zero when nothing was sent.
		/// </summary>
		public Guid ImportGuid { get; set; }

		/// <summary>
		/// The number of contacts sent.
		/// </summary>
		public int NumContacts { get; set; }

		public ContactImportStatus Status { get; set; }

		/// <summary>
		/// When the import is expected to end, if known.
		/// </summary>
		public DateTime? EstimateComplete { get; set; }

		/// <summary>
		/// When the service last reported the import's state.
		/// </summary>
		public DateTime LastProgressReturned { get; set; }

		/// <summary>
		/// The seconds to wait after the last report before asking again.
		/// </summary>
		public int PollIntervalSeconds { get; set; }
	}
}
