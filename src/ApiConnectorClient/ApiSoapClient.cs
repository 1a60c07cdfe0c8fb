using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using System.Threading;
using System.Xml.Serialization;
using alreTro.Sdk.com.apiconnector;
namespace ApiConnectorClient
{
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	[WebServiceBinding(Name="APISoap", Namespace="http://apiconnector.com")]
	[XmlInclude(typeof(object[]))]
	[XmlInclude(typeof(APIContact[]))]
	internal partial class ApiSoapClient : SoapClientBase
	{
		private SendOrPostCallback listContactsInAddressBookCallback;

		private SendOrPostCallback listContactsInAddressBookWithFullDataCompletedCallback;

		private SendOrPostCallback listModifiedContactsCallback;

		private SendOrPostCallback listUnsubscribersAddressBookCompletedCallback;

		private SendOrPostCallback listModifiedContacts2CompletedCallback;

		private SendOrPostCallback listNewContactsCompletedCallback;

		private SendOrPostCallback listModifiedContactsInAddressBookCompletedCallback;

		private SendOrPostCallback listModifiedContactsInAddressBook2CompletedCallback;

		private SendOrPostCallback listHardBouncingContactsCompletedCallback;

		private SendOrPostCallback listHardBouncesContacts2CompletedCallback;

		private SendOrPostCallback listHardBouncingContactsWithLabelsCompletedCallback;

		private SendOrPostCallback listHardBouncingContactsWithLabels2CompletedCallback;

		private SendOrPostCallback listCampaignActivitiesCompletedCallback;

		private SendOrPostCallback listCampaignOpenersCompletedCallback;

		private SendOrPostCallback listCampaignClickersCompletedCallback;

		private SendOrPostCallback listCampaignClickers2CompletedCallback;

		private SendOrPostCallback listCampaignActivitiesSinceDateCompletedCallback;

		private SendOrPostCallback listCampaignContactActivityCompletedCallback;

		private SendOrPostCallback listUnsubscribersCompletedCallback;

		private SendOrPostCallback listSuppressedContactsCompletedCallback;

		private SendOrPostCallback createContactCompletedCallback;

		private SendOrPostCallback createDataFieldCompletedCallback;

		private SendOrPostCallback deleteDataFieldCompletedCallback;

		private SendOrPostCallback updateContactCompletedCallback;

		private SendOrPostCallback addContactToAddressBookCompletedCallback;

		private SendOrPostCallback removeContactFromAddressBookCompletedCallback;

		private SendOrPostCallback removeAllContactsFromAddressBookCompletedCallback;

		private SendOrPostCallback getContactStatusByEmailCompletedCallback;

		private SendOrPostCallback getContactByEmailCompletedCallback;

		private SendOrPostCallback getContactByIdCompletedCallback;

		private SendOrPostCallback addContactsToAddressBookCompletedCallback;

		private SendOrPostCallback addContactsToAddressBookWithProgressCompletedCallback;

		private SendOrPostCallback getContactImportProgressCompletedCallback;

		private SendOrPostCallback getCampaignSendProgressCompletedCallback;

		private SendOrPostCallback getContactImportReportCompletedCallback;

		private SendOrPostCallback getContactImportReportFaultsCompletedCallback;

		private SendOrPostCallback listAddressBooksCompletedCallback;

		private SendOrPostCallback listPublicAddressBooksCompletedCallback;

		private SendOrPostCallback listPrivateAddressBooksCompletedCallback;

		private SendOrPostCallback listContactDataLabelsCompletedCallback;

		private SendOrPostCallback listAddressBooksForContactCompletedCallback;

		private SendOrPostCallback listAddressBooksForCampaignCompletedCallback;

		private SendOrPostCallback listCampaignsForAddressBookCompletedCallback;

		private SendOrPostCallback createAddressBookCompletedCallback;

		private SendOrPostCallback deleteAddressBookCompletedCallback;

		private SendOrPostCallback getAddressBookContactCountCompletedCallback;

		private SendOrPostCallback listCampaignContactRepliesCompletedCallback;

		private SendOrPostCallback listCampaignContactClicksCallback;

		private SendOrPostCallback listCampaignContactClicks2Callback;

		private SendOrPostCallback listCampaignContactPageViewsCallback;

		private SendOrPostCallback listCampaignPageViewsCallback;

		private SendOrPostCallback listCampaignContactOpensCallback;

		private SendOrPostCallback listCampaignContactRoiDetailCallback;

		private SendOrPostCallback listCampaignRoiDetailSinceDateCallback;

		private SendOrPostCallback getCampaignContactForwardInfoCallback;

		private SendOrPostCallback listCampaignContactSocialBookmarkViewsCallback;

		private SendOrPostCallback listCampaignSocialBookmarkViewsCallback;

		private SendOrPostCallback getCurrentAccountInfoCompletedCallback;

		private SendOrPostCallback resubscribeContactCompletedCallback;

		private SendOrPostCallback listCampaignsCompletedCallback;

		private SendOrPostCallback listCampaigns2CompletedCallback;

		private SendOrPostCallback listAvailableCustomFromAddressesCompletedCallback;

		private SendOrPostCallback setCampaignCustomFromAddressCompletedCallback;

		private SendOrPostCallback listSentCampaignsWithActivitySinceDateCompletedCallback;

		private SendOrPostCallback getCampaignCompletedCallback;

		private SendOrPostCallback isSplitTestCampaignCompletedCallback;

		private SendOrPostCallback getCampaignSummaryCompletedCallback;

		private SendOrPostCallback sendCampaignToAddressBooksCompletedCallback;

		private SendOrPostCallback sendCampaignToAddressBooksWithProgressCompletedCallback;

		private SendOrPostCallback sendSplitTestCampaignToAddressBookWithProgressCompletedCallback;

		private SendOrPostCallback sendCampaignToContactCompletedCallback;

		private SendOrPostCallback createCampaignCompletedCallback;

		private SendOrPostCallback updateCampaignCompletedCallback;

		private SendOrPostCallback copyCampaignCompletedCallback;

		private SendOrPostCallback getServerTimeCompletedCallback;

		private SendOrPostCallback createTemplateCompletedCallback;

		private SendOrPostCallback updateTemplateCompletedCallback;

		private SendOrPostCallback listTemplatesCompletedCallback;

		private SendOrPostCallback getTemplateCompletedCallback;

		private SendOrPostCallback getImageFoldersCompletedCallback;

		private SendOrPostCallback createImageFolderCompletedCallback;

		private SendOrPostCallback uploadImageCompletedCallback;

		private SendOrPostCallback listDocumentsCompletedCallback;

		private SendOrPostCallback uploadDocumentCompletedCallback;

		private SendOrPostCallback createDocumentFolderCompletedCallback;

		private SendOrPostCallback getDocumentFoldersCompletedCallback;

		private SendOrPostCallback attachDocumentToCampaignCompletedCallback;

		private SendOrPostCallback detachDocumentFromCampaignCompletedCallback;

		private SendOrPostCallback listCampaignAttachmentsCompletedCallback;

		private SendOrPostCallback sendSingleSmsMessageCompletedCallback;

		private bool useDefaultCredentialsSetExplicitly;

		private ListContactsInAddressBookCompletedEventHandler listContactsInAddressBookCompletedHandler;

		private ListContactsInAddressBookWithFullDataCompletedEventHandler
			listContactsInAddressBookWithFullDataCompletedHandler;

		private ListModifiedContactsCompletedEventHandler listModifiedContactsCompleted;

		private ListUnsubscribersAddressBookCompletedEventHandler
			listUnsubscribersAddressBookCompletedHandler;

		private ListModifiedContacts2CompletedEventHandler listModifiedContacts2CompletedHandler;

		public event ListContactsInAddressBookCompletedEventHandler
			ListContactsInAddressBookCompleted
		{
			add
			{
				ListContactsInAddressBookCompletedEventHandler current = listContactsInAddressBookCompletedHandler;
				while (true)
				{
					ListContactsInAddressBookCompletedEventHandler original = current;
					ListContactsInAddressBookCompletedEventHandler updated = (ListContactsInAddressBookCompletedEventHandler)
						System.Delegate.Combine(
							original,
							value);
					current = Interlocked.CompareExchange(
						ref listContactsInAddressBookCompletedHandler,
						updated,
						original);
					if ( (object)current == (object)original ) break;
				}
			}
			remove
			{
				ListContactsInAddressBookCompletedEventHandler current = listContactsInAddressBookCompletedHandler;
				while (true)
				{
					ListContactsInAddressBookCompletedEventHandler original = current;
					ListContactsInAddressBookCompletedEventHandler updated = (ListContactsInAddressBookCompletedEventHandler)
						System.Delegate.Remove(
							original,
							value);
					current = Interlocked.CompareExchange(
						ref listContactsInAddressBookCompletedHandler,
						updated,
						original);
					if ( (object)current == (object)original ) break;
				}
			}
		}

		public event ListContactsInAddressBookWithFullDataCompletedEventHandler
			ListContactsInAddressBookWithFullDataCompleted
		{
			add
			{
				ListContactsInAddressBookWithFullDataCompletedEventHandler current =
					listContactsInAddressBookWithFullDataCompletedHandler;
				while (true)
				{
					ListContactsInAddressBookWithFullDataCompletedEventHandler original = current;
					ListContactsInAddressBookWithFullDataCompletedEventHandler updated = (
							ListContactsInAddressBookWithFullDataCompletedEventHandler
						)
						System.Delegate.Combine(
							original,
							value);
					current = Interlocked.CompareExchange(
						ref listContactsInAddressBookWithFullDataCompletedHandler,
						updated,
						original);
					if ( (object)current == (object)original ) break;
				}
			}
			remove
			{
				ListContactsInAddressBookWithFullDataCompletedEventHandler current =
					listContactsInAddressBookWithFullDataCompletedHandler;
				while (true)
				{
					ListContactsInAddressBookWithFullDataCompletedEventHandler original = current;
					ListContactsInAddressBookWithFullDataCompletedEventHandler updated = (
							ListContactsInAddressBookWithFullDataCompletedEventHandler
						)
						System.Delegate.Remove(
							original,
							value);
					current = Interlocked.CompareExchange(
						ref listContactsInAddressBookWithFullDataCompletedHandler,
						updated,
						original);
					if ( (object)current == (object)original ) break;
				}
			}
		}

		public event ListModifiedContactsCompletedEventHandler ListModifiedContactsCompleted
		{
			add
			{
				ListModifiedContactsCompletedEventHandler current = listModifiedContactsCompleted;
				while (true)
				{
					ListModifiedContactsCompletedEventHandler original = current;
					ListModifiedContactsCompletedEventHandler updated = (ListModifiedContactsCompletedEventHandler)
						System.Delegate.Combine(
							original,
							value);
					current = Interlocked.CompareExchange(
						ref listModifiedContactsCompleted,
						updated,
						original);
					if ( (object)current == (object)original ) break;
				}
			}
			remove
			{
				ListModifiedContactsCompletedEventHandler current = listModifiedContactsCompleted;
				while (true)
				{
					ListModifiedContactsCompletedEventHandler original = current;
					ListModifiedContactsCompletedEventHandler updated = (ListModifiedContactsCompletedEventHandler)
						System.Delegate.Remove(
							original,
							value);
					current = Interlocked.CompareExchange(
						ref listModifiedContactsCompleted,
						updated,
						original);
					if ( (object)current == (object)original ) break;
				}
			}
		}

		public event ListUnsubscribersAddressBookCompletedEventHandler ListUnsubscribersAddressBookCompleted
		{
			add
			{
				ListUnsubscribersAddressBookCompletedEventHandler current = listUnsubscribersAddressBookCompletedHandler;
				while (true)
				{
					ListUnsubscribersAddressBookCompletedEventHandler original = current;
					ListUnsubscribersAddressBookCompletedEventHandler updated = (ListUnsubscribersAddressBookCompletedEventHandler)
						System.Delegate.Combine(
							original,
							value);
					current = Interlocked.CompareExchange(
						ref listUnsubscribersAddressBookCompletedHandler,
						updated,
						original);
					if ( (object)current == (object)original ) break;
				}
			}
			remove
			{
				ListUnsubscribersAddressBookCompletedEventHandler current = listUnsubscribersAddressBookCompletedHandler;
				while (true)
				{
					ListUnsubscribersAddressBookCompletedEventHandler original = current;
					ListUnsubscribersAddressBookCompletedEventHandler updated = (ListUnsubscribersAddressBookCompletedEventHandler)
						System.Delegate.Remove(
							original,
							value);
					current = Interlocked.CompareExchange(
						ref listUnsubscribersAddressBookCompletedHandler,
						updated,
						original);
					if ( (object)current == (object)original ) break;
				}
			}
		}

		public event ListModifiedContacts2CompletedEventHandler ListModifiedContacts2Completed
		{
			add
			{
				ListModifiedContacts2CompletedEventHandler current = listModifiedContacts2CompletedHandler;
				while (true)
				{
					ListModifiedContacts2CompletedEventHandler original = current;
					ListModifiedContacts2CompletedEventHandler updated = (ListModifiedContacts2CompletedEventHandler)
						System.Delegate.Combine(
							original,
							value);
					current = Interlocked.CompareExchange(
						ref listModifiedContacts2CompletedHandler,
						updated,
						original);
					if ( (object)current == (object)original ) break;
				}
			}
			remove
			{
				ListModifiedContacts2CompletedEventHandler current = listModifiedContacts2CompletedHandler;
				while (true)
				{
					ListModifiedContacts2CompletedEventHandler original = current;
					ListModifiedContacts2CompletedEventHandler updated = (ListModifiedContacts2CompletedEventHandler)
						System.Delegate.Remove(
							original,
							value);
					current = Interlocked.CompareExchange(
						ref listModifiedContacts2CompletedHandler,
						updated,
						original);
					if ( (object)current == (object)original ) break;
				}
			}
		}

		private ListNewContactsCompletedEventHandler listNewContactsCompletedHandler;

		private
			ListModifiedContactsInAddressBookCompletedEventHandler listModifiedContactsInAddressBookCompletedHandler;

		private
			ListModifiedContactsInAddressBook2CompletedEventHandler listModifiedContactsInAddressBook2CompletedHandler;

		private ListHardBouncingContactsCompletedEventHandler hardBouncingContactsHandler;

		private ListHardBouncesContacts2CompletedEventHandler hardBouncesContacts2Handler;

		private
			ListHardBouncingContactsWithLabelsCompletedEventHandler hardBouncingWithLabelsHandler;

		private
			ListHardBouncingContactsWithLabels2CompletedEventHandler hardBouncingWithLabels2Handler;

		private ListCampaignActivitiesCompletedEventHandler campaignActivitiesHandler;

		private ListCampaignOpenersCompletedEventHandler campaignOpenersHandler;

		private ListCampaignClickersCompletedEventHandler campaignClickersHandler;

		private ListCampaignClickers2CompletedEventHandler campaignClickers2Handler;

		private
			ListCampaignActivitiesSinceDateCompletedEventHandler campaignActivitiesSinceDateHandler;

		private ListCampaignContactActivityCompletedEventHandler campaignContactActivityHandler;

		private ListUnsubscribersCompletedEventHandler listUnsubscribersCompletedHandler;

		private ListSuppressedContactsCompletedEventHandler listSuppressedContactsCompletedHandler;

		private CreateContactCompletedEventHandler createContactCompleted;

		private CreateDataFieldCompletedEventHandler createDataFieldCompleted;

		private DeleteDataFieldCompletedEventHandler deleteDataFieldCompleted;

		private UpdateContactCompletedEventHandler updateContactCompleted;

		private AddContactToAddressBookCompletedEventHandler addContactToAddressBookCompleted;

		private RemoveContactFromAddressBookCompletedEventHandler removeContactFromAddressBookCompleted;

		private
			RemoveAllContactsFromAddressBookCompletedEventHandler removeAllContactsFromAddressBookCompleted;

		private GetContactStatusByEmailCompletedEventHandler getContactStatusByEmailCompleted;

		private GetContactByEmailCompletedEventHandler getContactByEmailCompleted;

		private GetContactByIdCompletedEventHandler getContactByIdCompleted;

		private AddContactsToAddressBookCompletedEventHandler addContactsToAddressBookCompleted;

		private
			AddContactsToAddressBookWithProgressCompletedEventHandler addContactsToAddressBookWithProgressCompleted;

		private GetContactImportProgressCompletedEventHandler getContactImportProgressCompleted;

		private GetCampaignSendProgressCompletedEventHandler getCampaignSendProgressCompleted;

		private GetContactImportReportCompletedEventHandler getContactImportReportCompleted;

		private
			GetContactImportReportFaultsCompletedEventHandler getContactImportReportFaultsCompletedHandler;

		private ListAddressBooksCompletedEventHandler listAddressBooksCompletedHandler;

		private ListPublicAddressBooksCompletedEventHandler listPublicAddressBooksCompletedHandler;

		private ListPrivateAddressBooksCompletedEventHandler listPrivateAddressBooksCompletedHandler;

		private ListContactDataLabelsCompletedEventHandler listContactDataLabelsCompletedHandler;

		private ListAddressBooksForContactCompletedEventHandler listAddressBooksForContactCompletedHandler;

		private ListAddressBooksForCampaignCompletedEventHandler listAddressBooksForCampaignCompletedHandler;

		private
			ListCampaignsForAddressBookCompletedEventHandler listCampaignsForAddressBookCompletedHandler;

		private CreateAddressBookCompletedEventHandler createAddressBookCompletedHandler;

		private DeleteAddressBookCompletedEventHandler deleteAddressBookCompletedHandler;

		private
			GetAddressBookContactCountCompletedEventHandler getAddressBookContactCountCompletedHandler;

		private
			ListCampaignContactRepliesCompletedEventHandler listCampaignContactRepliesCompleted;

		private ListCampaignContactClicksCompletedEventHandler listCampaignContactClicksCompleted;

		private ListCampaignContactClicks2CompletedEventHandler listCampaignContactClicks2Completed;

		private
			ListCampaignContactPageViewsCompletedEventHandler listCampaignContactPageViewsCompleted;

		private ListCampaignPageViewsCompletedEventHandler listCampaignPageViewsCompleted;

		private ListCampaignContactOpensCompletedEventHandler listCampaignContactOpensCompleted;

		private
			ListCampaignContactRoiDetailCompletedEventHandler listCampaignContactRoiDetailCompleted;

		private
			ListCampaignRoiDetailSinceDateCompletedEventHandler listCampaignRoiDetailSinceDateCompleted;

		private
			GetCampaignContactForwardInfoCompletedEventHandler getCampaignContactForwardInfoCompleted;

		private
			ListCampaignContactSocialBookmarkViewsCompletedEventHandler listCampaignContactSocialBookmarkViewsCompleted;

		private ListCampaignSocialBookmarkViewsCompletedEventHandler listCampaignSocialBookmarkViewsCompleted;

		private GetCurrentAccountInfoCompletedEventHandler getCurrentAccountInfoCompleted;

		private ResubscribeContactCompletedEventHandler resubscribeContactCompleted;

		private ListCampaignsCompletedEventHandler listCampaignsCompleted;

		private ListCampaigns2CompletedEventHandler listCampaigns2Completed;

		private
			ListAvailableCustomFromAddressesCompletedEventHandler listAvailableCustomFromAddressesCompleted;

		private SetCampaignCustomFromAddressCompletedEventHandler setCampaignCustomFromAddressCompleted;

		private
			ListSentCampaignsWithActivitySinceDateCompletedEventHandler listSentCampaignsWithActivitySinceDateCompleted;

		private GetCampaignCompletedEventHandler getCampaignCompleted;

		private IsSplitTestCampaignCompletedEventHandler isSplitTestCampaignCompletedHandler;

		private GetCampaignSummaryCompletedEventHandler getCampaignSummaryCompletedHandler;

		private
			SendCampaignToAddressBooksCompletedEventHandler sendCampaignToAddressBooksCompletedHandler;

		private
			SendCampaignToAddressBooksWithProgressCompletedEventHandler sendCampaignToAddressBooksWithProgressCompletedHandler;

		private
			SendSplitTestCampaignToAddressBookWithProgressCompletedEventHandler sendSplitTestCampaignToAddressBookWithProgressCompletedHandler;

		private SendCampaignToContactCompletedEventHandler sendCampaignToContactCompletedHandler;

		private CreateCampaignCompletedEventHandler createCampaignCompletedHandler;

		private UpdateCampaignCompletedEventHandler updateCampaignCompletedHandler;

		private CopyCampaignCompletedEventHandler copyCampaignCompletedHandler;

		private GetServerTimeCompletedEventHandler getServerTimeCompletedHandler;

		private CreateTemplateCompletedEventHandler createTemplateCompletedHandler;

		private UpdateTemplateCompletedEventHandler updateTemplateCompletedHandler;

		private ListTemplatesCompletedEventHandler listTemplatesCompletedHandler;

		private GetTemplateCompletedEventHandler getTemplateCompletedHandler;

		private GetImageFoldersCompletedEventHandler getImageFoldersCompletedHandler;

		private CreateImageFolderCompletedEventHandler createImageFolderCompleted;

		private UploadImageCompletedEventHandler uploadImageCompleted;

		private ListDocumentsCompletedEventHandler listDocumentsCompleted;

		private UploadDocumentCompletedEventHandler uploadDocumentCompleted;

		private CreateDocumentFolderCompletedEventHandler createDocumentFolderCompleted;

		private GetDocumentFoldersCompletedEventHandler getDocumentFoldersCompleted;

		private AttachDocumentToCampaignCompletedEventHandler attachDocumentToCampaignCompleted;

		private DetachDocumentFromCampaignCompletedEventHandler detachDocumentFromCampaignCompleted;

		private ListCampaignAttachmentsCompletedEventHandler listCampaignAttachmentsCompleted;

		private SendSingleSMSMessageCompletedEventHandler sendSingleSmsMessageCompleted;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApiSoapClient()
		{
			SetServiceUrl(
				alreTro.Sdk.Properties.Settings.Default.dradaTorApiWrapper_com_apiconnector_API);
			if ( IsLocalFileSystemWebService(GetServiceUrl()) )
			{
				SetUseDefaultCredentials(true);
				useDefaultCredentialsSetExplicitly = false;
			}
			else { useDefaultCredentialsSetExplicitly = true; }
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string GetServiceUrl()
		{
			return Url;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetServiceUrl(string url)
		{
			if ( IsLocalFileSystemWebService(Url) && !useDefaultCredentialsSetExplicitly && !IsLocalFileSystemWebService(url) )
			{
				base.UseDefaultCredentials = false;
			}
			Url = url;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public bool GetUseDefaultCredentials()
		{
			return base.UseDefaultCredentials;
		}
		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetUseDefaultCredentials(bool useDefaultCredentials)
		{
			base.UseDefaultCredentials = useDefaultCredentials;
			useDefaultCredentialsSetExplicitly = true;
		}
	}
}
