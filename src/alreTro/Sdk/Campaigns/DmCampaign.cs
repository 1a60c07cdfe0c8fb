/*
 * A serializable campaign whose seven settable properties the campaign factory copies one for one
 * to and from the service's campaign type.
 */
using System;
using alreTro.Sdk.Interfaces;

namespace alreTro.Sdk.Campaigns
{
	/// <summary>
	/// A campaign of the account.
	/// </summary>
	[Serializable]
	public class DmCampaign : IDmCampaign
	{
		public int Id { get; set; }

		public string Name { get; set; }

		public string Subject { get; set; }

		public string FromName { get; set; }

		public string HtmlContent { get; set; }

		public string PlainTextContent { get; set; }

		public bool IsSplitTest { get; set; }
	}
}
