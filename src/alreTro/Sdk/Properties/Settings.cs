namespace alreTro.Sdk.Properties
{
	/// <summary>
	/// The SDK's settings: the address of the web service the proxy starts with.
	/// </summary>
	internal sealed class Settings
	{
		private static readonly Settings defaultInstance = new Settings();

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		public string dradaTorApiWrapper_com_apiconnector_API
		{
			get { return "https://soap-gateway.example/service.asmx"; }
		}
	}
}
