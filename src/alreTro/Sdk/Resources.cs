namespace alreTro.Sdk
{
	/// <summary>
	/// The SDK's message texts.
	/// </summary>
	internal static class Resources
	{
		public const string UNHANDLED_SERVICE_ERROR = "The service returned an error";

		public const string ORIGINAL_COMMAND_ERROR = "The command failed";
	}
}
