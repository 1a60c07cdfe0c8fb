using System;
using System.Web.Services.Protocols;
using App.Errors;
using alreTro.Sdk;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using CommandCore;
using MessageTables;

namespace ContactRoiPaging
{
	/// <summary>
	/// Fetches the Campaign Contact ROI Details of a contact page by page.
	/// </summary>
	internal sealed class ContactRoiDetailPager : AsyncPagedLoader<DmCampaignContactRoiDetailCollection>
	{
		/// <summary>
		/// The campaign identifier for the campaign.
		/// </summary>
		private readonly int campaignId;
		/// <summary>
		/// The contact identifier of the contact.
		/// </summary>
		private readonly int contactId;

		public ContactRoiDetailPager(DmService service, int campaignId, int contactId) : base(service, "ContactRoiDetailPager")
		{
			this.campaignId = campaignId;
			this.contactId = contactId;
			Results = new DmCampaignContactRoiDetailCollection();
		}

		/// <summary>
		/// Method to fetch a page of Campaign Contact ROI Details, it is used internally to support paging.
		/// </summary>
		/// <param name="select">The number of Campaign Contact ROI Details requested to return.</param>
		/// <param name="skip">The number of Campaign Contact ROI Details to skip.</param>
		protected override void GetPage(int select, int skip)
		{
			// Starts an asynchronous call with the stored campaign and contact, sending the
			// credentials on every page. GetPageComplete receives the reply through CallComplete.
			Service.WsService.Proxy.BeginListCampaignContactRoiDetail(Service.WsService.UserName, Service.WsService.Password, campaignId, contactId, select, skip, new AsyncCallback(CallComplete), null);
		}

		/// <summary>
		/// Implements the callback method for the common asynchronous page.
		/// </summary>
		/// <param name="ar">An <see cref="T:System.IAsyncResult" /> implementation that represents
		/// the result of the asynchronous operation.</param>
		protected override void GetPageComplete(IAsyncResult ar)
		{
			// When this check fails, the callback neither completes nor fails the command.
			if (MessageTable.IsReady(344))
			{
				try
				{
					APICampaignContactROIDetail[] details = Service.WsService.Proxy.EndListCampaignContactRoiDetail(ar);
					if (details != null)
					{
						// Only non-empty pages add results, but an empty array still falls through
						// to the size check below and completes the command.
						if (details.Length > 0)
						{
							Results.AddRange(Service.DmCampaignFactory.CreateContactRoiDetails(this.campaignId, this.contactId, details));
						}
						// A page shorter than PageSize is taken as the last page, so the
						// gathered results are reported. A full page means more rows may follow,
						// so the next page is requested. If the total is an exact multiple of the
						// block size, one more request returns an empty page and ends the loop
						// there.
						if (details.Length < PageSize)
						{
							this.CommandComplete(Results);
						}
						else
						{
							// Asks for the next page from inside this callback, so each page's
							// completion starts the following fetch.
							base.ThreadPoolExecute(null);
						}
					}
					else
					{
						// A null page is treated as the end of the data, and whatever was already
						// gathered is reported as the result.
						this.CommandComplete(Results);
					}
				}
				catch (SoapException soapException)
				{
					Logger.LogException(MessageTable.GetString(51756), soapException);
					this.HandleFailure(DmExceptionFactory.CreateCodedException(MessageTable.GetString(51844), soapException));
				}
				catch (Exception exception)
				{
					Logger.LogException(MessageTable.GetString(51932), exception);
					this.HandleFailure(DmExceptionFactory.WrapException(MessageTable.GetString(52020), exception));
				}
			}
		}
	}
}
