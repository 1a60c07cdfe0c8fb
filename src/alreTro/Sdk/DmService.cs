using System;
using alreTro.Common;
using alreTro.Sdk.AddressBook;
using alreTro.Sdk.Campaigns;
using alreTro.Sdk.Contacts;
using alreTro.Sdk.Objects.Templates;

namespace alreTro.Sdk
{
	/// <summary>
	/// The entry point of the SDK: holds the API login and gives the factories that run the operations.
	/// </summary>
	public sealed class DmService : DisposeHelper
	{
		private readonly ApiConnectorSession.ApiConnectorClient wsService;

		private readonly DmCampaignFactory campaignFactory;

		private readonly DmTemplateFactory templateFactory;

		private readonly DmAddressBookFactory addressBookFactory;

		private readonly DmContactFactory contactFactory;

		private readonly CampaignSending.CampaignSender sendFactory;

		/// <summary>
		/// Connects with the API user name and password and validates them.
		/// </summary>
		/// <exception cref="Exceptions.DmServiceNotValidException">The service refused the login.</exception>
		public DmService(string userName, string password, bool disableSsl, int timeoutSeconds, int maxAttempts)
			: this(new ApiConnectorSession.ApiConnectorClient(userName, password, disableSsl, timeoutSeconds, maxAttempts))
		{
			if (!wsService.ValidateCredentials())
			{
				throw new Exceptions.DmServiceNotValidException(wsService.LastException);
			}
		}

		private DmService(ApiConnectorSession.ApiConnectorClient client)
		{
			wsService = client;
			campaignFactory = new DmCampaignFactory(this);
			templateFactory = new DmTemplateFactory(this);
			addressBookFactory = new DmAddressBookFactory(this);
			contactFactory = new DmContactFactory(this);
			sendFactory = new CampaignSending.CampaignSender(this);
		}

		/// <summary>
		/// Builds a service around a client without validating it.
		/// </summary>
		internal static DmService CreateInternal(ApiConnectorSession.ApiConnectorClient client)
		{
			return new DmService(client);
		}

		internal ApiConnectorSession.ApiConnectorClient WsService
		{
			get { return wsService; }
		}

		public DmCampaignFactory DmCampaignFactory
		{
			get { return campaignFactory; }
		}

		public DmTemplateFactory DmTemplateFactory
		{
			get { return templateFactory; }
		}

		public DmAddressBookFactory DmAddressBookFactory
		{
			get { return addressBookFactory; }
		}

		public DmContactFactory DmContactFactory
		{
			get { return contactFactory; }
		}

		public CampaignSending.CampaignSender DmSendFactory
		{
			get { return sendFactory; }
		}

		/// <summary>
		/// The earliest date the service stores (the minimum of a SQL Server datetime).
		/// </summary>
		public DateTime MinAlreTroDate()
		{
			return new DateTime(1753, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		}

		/// <summary>
		/// Converts a date to the service's time, UTC.
		/// </summary>
		public DateTime ConvertToServerApiTime(DateTime date)
		{
			return date.ToUniversalTime();
		}

		protected override void DisposeManagedResources()
		{
			wsService.Dispose();
		}
	}
}
