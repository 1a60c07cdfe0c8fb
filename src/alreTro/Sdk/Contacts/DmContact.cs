using System;
using App.Lazy;
using alreTro.Sdk.Base;
using alreTro.Sdk.ClassAttributes;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Enums;
using alreTro.Sdk.Interfaces;

namespace alreTro.Sdk.Contacts
{
	/// <summary>
	/// A contact of the account. Its data field values load on first read: a contact the service
	/// knows (a positive id) loads its own; any other gets an empty value for each of the
	/// account's data field definitions.
	/// </summary>
	[Serializable]
	public class DmContact : LazyLoadSupport, IDmContact
	{
		[NonSerialized]
		private readonly DmService api;

		private readonly LazyValue<DmDataFieldValueCollection> dataFields;

		public DmContact(DmService api)
		{
			this.api = api;
			dataFields = new LazyValue<DmDataFieldValueCollection>(this, LazyLoadDataFields);
		}

		[DmPropertyType]
		public int Id { get; set; }

		[DmPropertyType]
		public string Email { get; set; }

		[DmPropertyType]
		public ContactAudienceTypes Audience { get; set; }

		[DmPropertyType]
		public EmailContentTypes EmailType { get; set; }

		[DmPropertyType]
		public ContactOptInTypes OptIn { get; set; }

		[DmPropertyType]
		public string Notes { get; set; }

		/// <summary>
		/// The contact's data field values, loaded on first read.
		/// </summary>
		[DmPropertyType]
		public virtual DmDataFieldValueCollection DataFields
		{
			get { return dataFields.Value; }
		}

		/// <summary>
		/// True once the data field values were loaded or created.
		/// </summary>
		internal bool DataFieldsLoaded
		{
			get { return dataFields.IsLoaded; }
		}

		protected virtual DmDataFieldValueCollection LazyLoadDataFields()
		{
			if (Id > 0)
			{
				return api.DmContactFactory.GetDataFields(Id);
			}

			return api.DmContactFactory.CreateDataFields();
		}
	}
}
