using System;

namespace alreTro.Sdk.Contacts.Importing
{
	/// <summary>
	/// How contacts are imported: where a copy of the CSV is saved, and whether it is sent.
	/// </summary>
	[Serializable]
	public sealed class ImportContactOptions
	{
		/// <summary>
		/// The folder a copy of each CSV is saved in; none when empty.
		/// </summary>
		public string SaveCsvPath { get; set; }

		/// <summary>
		/// True to build the CSV without sending it.
		/// </summary>
		public bool DontUpload { get; set; }
	}
}
