using System;
using System.Collections.Generic;
using System.Threading;
using System.Web.Services.Protocols;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Contacts.DataFields;
using alreTro.Sdk.Contacts.Importing;
using alreTro.Sdk.Enums;
using alreTro.Sdk.Interfaces;
using alreTro.Sdk.InternalFactory;
using App.Commands.AddressBookContacts;
using App.Commands.BouncingContacts;
using App.Commands.ModifiedContacts;
using App.Commands.ContactImportFaults;
using App.Errors;
using ContactCollectionLoading;
using ContactCommands;
using ContactDataFetch;
using ContactImport;
using ContactUpdates;
using Delegates;
using ContactImportReports;
using ContactImportProgress;

namespace alreTro.Sdk.Contacts
{
	/// <summary>
	/// The contact operations, and the conversions of the service's contact types.
	/// </summary>
	public sealed class DmContactFactory : BaseFactory
	{
		private readonly object definitionsLock = new object();

		private DmDataFieldDefinitionCollection dataFieldDefinitions;

		/// <summary>
		/// The seconds a new import waits between progress polls, before any back-off.
		/// </summary>
		private const int FirstPollIntervalSeconds = 5;

		/// <summary>
		/// The id of the last import started, which names its log and its saved CSV.
		/// </summary>
		private long lastImportId;

		internal DmContactFactory(DmService service) : base(service)
		{
		}

		/// <summary>
		/// The contacts of the address book, with their data.
		/// </summary>
		public DmContactCollection ListContactsWithFullData(int addressBookId)
		{
			return Run(new ListContactsWithFullDataCommand(Api, addressBookId));
		}

		/// <summary>
		/// The hard-bouncing contacts of the address book that carry one of the labels.
		/// </summary>
		public DmContactCollection ListHardBouncingContacts(int addressBookId, string[] labels)
		{
			return Run(new ListHardBouncingContactsCommand(Api, addressBookId, labels));
		}

		/// <summary>
		/// The contacts of the address book modified since the date (raised to the service's
		/// earliest date).
		/// </summary>
		public DmContactCollection ListModifiedContacts(int addressBookId, DateTime modifiedSince)
		{
			return Run(new ListModifiedContactsCommand(Api, addressBookId, modifiedSince));
		}

		/// <summary>
		/// The contacts of the account modified since the date.
		/// </summary>
		public DmContactCollection ListModifiedContacts(DateTime modifiedSince)
		{
			return Run(new ContactCollectionLoader(Api, modifiedSince));
		}

		/// <summary>
		/// Removes the contact from the address book; with removeFromDatabase, from the account.
		/// </summary>
		public bool RemoveContactFromAddressBook(int addressBookId, string email, bool hardRemove, bool removeFromDatabase)
		{
			return Run(new RemoveContactFromAddressBookCommand(Api, addressBookId, email, hardRemove, removeFromDatabase));
		}

		/// <summary>
		/// Saves the contact's settings and data field values.
		/// </summary>
		public bool Update(IDmContact contact)
		{
			return Run(new UpdateContactAsyncOperation(Api, contact));
		}

		/// <summary>
		/// The data field values of the contact, matched to the account's definitions by name.
		/// </summary>
		public DmDataFieldValueCollection GetDataFields(int contactId)
		{
			return Run(new ContactDataFieldsFetcher(Api, contactId));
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
		/// Imports the contacts into the address book as CSV: their e-mail, settings and notes, and
		/// each data field some contact has set. Returns the import's session, never polled yet;
		/// with DontUpload nothing is sent and its id is all zero.
		/// </summary>
		public ImportContactSession ImportContacts(int addressBookId, IEnumerable<IDmContact> contacts, ImportContactOptions options)
		{
			List<IDmContact> contactList = new List<IDmContact>(contacts);
			List<string> populatedDataFields = new List<string> { "email", "audience", "emailtype", "optin", "notes" };
			foreach (DmDataFieldDefinition definition in DataFieldDefinitions)
			{
				if (contactList.Exists(contact => IsPopulated(contact.DataFields.GetDataFieldByName(definition.Name))))
				{
					populatedDataFields.Add(definition.Name);
				}
			}

			string header = string.Join(", ", populatedDataFields);
			long importId = Interlocked.Increment(ref lastImportId);
			ImportContactSession session = null;
			Exception failure = null;
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				ImportSucceededHandler onComplete = (importGuid, sentImportId, contactCount) =>
				{
					session = new ImportContactSession(Api.WsService.AccountInfo.Id)
					{
						ImportGuid = importGuid,
						NumContacts = contactCount,
						Status = importGuid == Guid.Empty ? ContactImportStatus.Finished : ContactImportStatus.Inprogress,
						PollIntervalSeconds = FirstPollIntervalSeconds
					};
					done.Set();
				};
				ImportFailedHandler onError = (failedImportId, importException) =>
				{
					Logger.LogException("Import " + failedImportId + " failed", importException);
					failure = importException;
					done.Set();
				};
				new ContactImportTask(Api, onComplete, onError, options, addressBookId, importId, contactList, populatedDataFields, header).Start();
				done.WaitOne();
			}

			if (failure != null)
			{
				throw failure;
			}

			return session;
		}

		/// <summary>
		/// The sessions with the state of each running import whose poll interval has passed;
		/// one still running waits twice as long before the next poll, at most a minute.
		/// </summary>
		public ImportContactSessionCollection GetImportProgress(ImportContactSessionCollection sessions)
		{
			return Run(new GetContactImportProgressCommand(Api, sessions));
		}

		/// <summary>
		/// What the import did: the contacts it added and updated, and the lines it could not take.
		/// </summary>
		public ImportReport GetImportReport(Guid importGuid)
		{
			return Run(new ContactImportReportCommand(Api, importGuid));
		}

		/// <summary>
		/// The lines the import could not take, as the service's faults file.
		/// </summary>
		public ImportReport GetImportReportFaults(Guid importGuid)
		{
			return Run(new ContactImportFaultsCommand(Api, importGuid));
		}

		/// <summary>
		/// True for a value set since it was loaded, and not empty: the values the CSV carries.
		/// </summary>
		private static bool IsPopulated(DmDataFieldValue value)
		{
			return value != null && !value.IsEmpty && value.IsDirty;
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
