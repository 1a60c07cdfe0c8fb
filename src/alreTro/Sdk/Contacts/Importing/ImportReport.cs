using System;
using System.Text;
using alreTro.Sdk.com.apiconnector;

namespace alreTro.Sdk.Contacts.Importing
{
	/// <summary>
	/// What an import did: the contacts it added and updated, and the lines it could not take.
	/// </summary>
	[Serializable]
	public sealed class ImportReport
	{
		public ImportReport()
		{
			Faults = new string[0];
		}

		internal ImportReport(APIImportReport report) : this()
		{
			NewContacts = report.NewContacts;
			UpdatedContacts = report.UpdatedContacts;
			InvalidEntries = report.InvalidEntries;
		}

		public int NewContacts { get; private set; }

		public int UpdatedContacts { get; private set; }

		public int InvalidEntries { get; private set; }

		/// <summary>
		/// The lines of the service's faults file (its CSV header first); empty when not loaded.
		/// </summary>
		public string[] Faults { get; private set; }

		/// <summary>
		/// Takes the faults file's lines from its UTF-8 bytes.
		/// </summary>
		internal void LoadFaults(byte[] faults)
		{
			Faults = Encoding.UTF8.GetString(faults).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
		}
	}
}
