namespace MessageTables
{
	/// <summary>
	/// Stand-in for the SDK's encrypted string table, which is not decoded: a string is given
	/// back as the id it was asked for.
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
