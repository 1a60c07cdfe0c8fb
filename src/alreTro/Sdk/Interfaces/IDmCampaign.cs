namespace alreTro.Sdk.Interfaces
{
	/// <summary>
	/// A campaign: an e-mail with its subject, sender name and content.
	/// </summary>
	public interface IDmCampaign
	{
		int Id { get; set; }

		string Name { get; set; }

		string Subject { get; set; }

		string FromName { get; set; }

		string HtmlContent { get; set; }

		string PlainTextContent { get; set; }

		bool IsSplitTest { get; set; }
	}
}
