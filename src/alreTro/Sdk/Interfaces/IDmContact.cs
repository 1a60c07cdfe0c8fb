using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Enums;

namespace alreTro.Sdk.Interfaces
{
	/// <summary>
	/// A contact: an e-mail address with its settings and data field values.
	/// </summary>
	public interface IDmContact
	{
		int Id { get; set; }

		string Email { get; set; }

		ContactAudienceTypes Audience { get; set; }

		EmailContentTypes EmailType { get; set; }

		ContactOptInTypes OptIn { get; set; }

		string Notes { get; set; }

		DmDataFieldValueCollection DataFields { get; }
	}
}
