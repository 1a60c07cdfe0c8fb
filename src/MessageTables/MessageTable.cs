namespace MessageTables
{
	/// <summary>
	/// The SDK's string table, looked up by id: a string is
	/// given back as the id it was asked for.
	/// </summary>
	internal static class MessageTable
	{
		public static string GetString(int id)
		{
			return id.ToString();
		}

		/// <summary>There is no table to wait for, so every string is ready.</summary>
		public static bool IsReady(int id)
		{
			return true;
		}
	}
}
