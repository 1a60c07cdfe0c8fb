namespace alreTro.Sdk
{
	/// <summary>
	/// The SDK's messages for failed list calls.
	/// </summary>
	internal static class ApiMessages
	{
		public const string ListApiLimitServerSideError = "The service refused the list request";

		public const string ListApiLRequestingCampaignPageViewsError = "Requesting the campaign page views failed";
	}
}
