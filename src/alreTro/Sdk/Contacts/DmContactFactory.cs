using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Contacts.DataFields;
using alreTro.Sdk.Interfaces;
using alreTro.Sdk.InternalFactory;
using App.Commands.AddressBookContacts;
using App.Commands.BouncingContacts;
using App.Commands.ModifiedContacts;
using App.Errors;
using ContactCollectionLoading;
using ContactCommands;
using ContactDataFetch;
using ContactUpdates;

namespace alreTro.Sdk.Contacts
{
	/// <summary>
	/// The contact jobs, and the conversions of the service's contact types.
	/// </summary>
	public sealed class DmContactFactory : BaseFactory
	{
		private readonly object definitionsLock = new object();

		private DmDataFieldDefinitionCollection dataFieldDefinitions;

		internal DmContactFactory(DmService service) : base(service)
		{
		}

		/// <summary>
		/// The contacts of the address book, with their data.
		/// </summary>
		public DmContactCollection ListContactsWithFullData(int addressBookId)
		{
			using (ListContactsWithFullDataCommand command = new ListContactsWithFullDataCommand(Api, addressBookId))
			{
				return command.Run();
			}
		}

		/// <summary>
		/// The hard-bouncing contacts of the address book that carry one of the labels.
		/// </summary>
		public DmContactCollection ListHardBouncingContacts(int addressBookId, string[] labels)
		{
			using (ListHardBouncingContactsCommand command = new ListHardBouncingContactsCommand(Api, addressBookId, labels))
			{
				return command.Run();
			}
		}

		/// <summary>
		/// The contacts of the address book modified since the date (raised to the service's
		/// earliest date).
		/// </summary>
		public DmContactCollection ListModifiedContacts(int addressBookId, DateTime modifiedSince)
		{
			using (ListModifiedContactsCommand command = new ListModifiedContactsCommand(Api, addressBookId, modifiedSince))
			{
				return command.Run();
			}
		}

		/// <summary>
		/// The contacts of the account modified since the date.
		/// </summary>
		public DmContactCollection ListModifiedContacts(DateTime modifiedSince)
		{
			using (ContactCollectionLoader loader = new ContactCollectionLoader(Api, modifiedSince))
			{
				return loader.Run();
			}
		}

		/// <summary>
		/// Removes the contact from the address book; with removeFromDatabase, from the account.
		/// </summary>
		public bool RemoveContactFromAddressBook(int addressBookId, string email, bool hardRemove, bool removeFromDatabase)
		{
			using (RemoveContactFromAddressBookCommand command = new RemoveContactFromAddressBookCommand(Api, addressBookId, email, hardRemove, removeFromDatabase))
			{
				return command.Run();
			}
		}

		/// <summary>
		/// Saves the contact's settings and data field values.
		/// </summary>
		public bool Update(IDmContact contact)
		{
			using (UpdateContactAsyncOperation command = new UpdateContactAsyncOperation(Api, contact))
			{
				return command.Run();
			}
		}

		/// <summary>
		/// The data field values of the contact, matched to the account's definitions by name.
		/// </summary>
		public DmDataFieldValueCollection GetDataFields(int contactId)
		{
			using (ContactDataFieldsFetcher fetcher = new ContactDataFieldsFetcher(Api, contactId))
			{
				return fetcher.Run();
			}
		}

		/// <summary>
		/// The account's data field definitions, loaded once.
		/// </summary>
		public DmDataFieldDefinitionCollection DataFieldDefinitions
		{
			get
			{
				lock (definitionsLock)
				{
					if (dataFieldDefinitions == null)
					{
						ContactDataLabel[] labels;
						try
						{
							labels = Api.WsService.Proxy.ListContactDataLabels(Api.WsService.UserName, Api.WsService.Password);
						}
						catch (SoapException ex)
						{
							Logger.LogException("ListContactDataLabels failed", ex);
							throw DmExceptionFactory.CreateCodedException("ListContactDataLabels failed", ex);
						}

						DmDataFieldDefinitionCollection definitions = new DmDataFieldDefinitionCollection();
						foreach (ContactDataLabel label in labels)
						{
							definitions.Add(new DmDataFieldDefinition(label.Name));
						}

						dataFieldDefinitions = definitions;
					}

					return dataFieldDefinitions;
				}
			}
		}

		/// <summary>
		/// The contact with that e-mail address.
		/// </summary>
		public DmContact GetByEmailAddress(string email)
		{
			try
			{
				return CreateContact(Api.WsService.Proxy.GetContactByEmail(Api.WsService.UserName, Api.WsService.Password, email));
			}
			catch (SoapException ex)
			{
				Logger.LogException("GetContactByEmail failed", ex);
				throw DmExceptionFactory.CreateCodedException("GetContactByEmail failed", ex);
			}
		}

		/// <summary>
		/// Converts the service's contact; its data field values load on first read.
		/// </summary>
		internal DmContact CreateContact(APIContact apiContact)
		{
			return new DmContact(Api)
			{
				Id = apiContact.ID,
				Email = apiContact.Email,
				Audience = apiContact.AudienceType,
				EmailType = (Enums.EmailContentTypes)apiContact.EmailType,
				OptIn = apiContact.OptInType,
				Notes = apiContact.Notes
			};
		}

		/// <summary>
		/// Converts the service's contacts, in order.
		/// </summary>
		internal DmContactCollection CreateContacts(APIContact[] apiContacts)
		{
			DmContactCollection contacts = new DmContactCollection(Api);
			foreach (APIContact apiContact in apiContacts)
			{
				contacts.Add(CreateContact(apiContact));
			}

			return contacts;
		}

		/// <summary>
		/// Converts a contact to the service's type, with each of its loaded data field values.
		/// </summary>
		internal APIContact ToApiContact(IDmContact contact)
		{
			List<string> keys = new List<string>();
			List<object> values = new List<object>();
			// Values not yet loaded were not changed, and loading them here would call the service
			// from the command's own thread.
			DmContact dmContact = contact as DmContact;
			DmDataFieldValueCollection dataFields = dmContact == null || dmContact.DataFieldsLoaded ? contact.DataFields : null;
			if (dataFields != null)
			{
				foreach (DmDataFieldValue value in dataFields)
				{
					keys.Add(value.Name);
					values.Add(value.Value);
				}
			}

			return new APIContact
			{
				ID = contact.Id,
				Email = contact.Email,
				AudienceType = contact.Audience,
				EmailType = (ContactEmailTypes)contact.EmailType,
				OptInType = contact.OptIn,
				Notes = contact.Notes,
				DataFields = new ContactDataFields { Keys = keys.ToArray(), Values = values.ToArray() }
			};
		}

		/// <summary>
		/// An empty value for each of the account's data field definitions.
		/// </summary>
		internal DmDataFieldValueCollection CreateDataFields()
		{
			DmDataFieldValueCollection values = new DmDataFieldValueCollection();
			foreach (DmDataFieldDefinition definition in DataFieldDefinitions)
			{
				values.Add(new DmDataFieldValue(null, definition));
			}

			return values;
		}
	}
}
