namespace alreTro.Sdk.Objects
{
	/// <summary>
	/// The account the API login belongs to.
	/// </summary>
	public sealed class DmAccountInfo
	{
		public int Id { get; internal set; }
	}
}
