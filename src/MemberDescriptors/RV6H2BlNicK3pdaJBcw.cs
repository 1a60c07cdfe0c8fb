using System;
using System.Reflection;
using System.Web.Services.Protocols;
using App.Errors;
using alreTro.Sdk;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using CommandCore;
using MessageTables;

namespace MemberDescriptors
{
	/// <summary>
	/// Provides a method of accessing a property.
	/// </summary>
	internal struct MemberDescriptor
	{
		/// <summary>
		/// The name of the property.
		/// </summary>
		private readonly string name;

		/// <summary>
		/// The member being accessed.
		/// </summary>
		private readonly System.Reflection.MemberInfo member;

		/// <summary>
		/// Specifies whether the field can be written to. Set to true if it can.
		/// </summary>
		private readonly bool canWrite;

		/// <summary>
		/// Specifies whether the field can be read. Set to true if it can.
		/// </summary>
		private readonly bool canRead;

		/// <summary>
		/// Specifies whether the field should have control characters removed before processing. Set to true if it should.
		/// </summary>
		private readonly bool doNotTrim;

		/// <summary>
		/// Gets the name of the property.
		/// </summary>
		public string Name()
		{
			return name;
		}

		/// <summary>
		/// Gets the member being accessed.
		/// </summary>
		public MemberInfo Member()
		{
			return member;
		}

		/// <summary>
		/// Gets whether the field can be written to.
		/// </summary>
		/// <returns>true if the field can be written to, otherwise false.</returns>
		public bool IsEnabled()
		{
			return canWrite;
		}

		/// <summary>
		/// Gets whether the field can be read from.
		/// </summary>
		/// <returns>true if the field can be read, otherwise false.</returns>
		public bool IsVisible()
		{
			return canRead;
		}

		/// <summary>
		/// Gets whether the field should have control characters removed inside it before it is further processed.
		/// </summary>
		/// <returns>true if the control characters should be removed, otherwise false.</returns>
		public bool IsCached()
		{
			// Returns the doNotTrim flag as stored, so true means control characters are kept,
			// despite this method's summary.
			return doNotTrim;
		}

		/// <summary>
		/// Creats a new instance of the <see cref="T:MemberDescriptors.MemberDescriptor" /> struct for a read/write property.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <param name="member">The member being accessed.</param>
		/// <param name="canWrite">The field can be written to.</param>
		/// <param name="canRead">The field can be read from.</param>
		/// <param name="doNotTrim">false if the field should have control characters removed inside it, otherwise true.</param>
		public MemberDescriptor(string name, MemberInfo member, bool canWrite, bool canRead, bool doNotTrim)
		{
			this.name = name;
			this.member = member;
			this.canWrite = canWrite;
			this.canRead = canRead;
			this.doNotTrim = doNotTrim;
		}
	}
}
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
		/// <param name="skip">The number of Campaign Contact ROI Details to skip.</param>
		/// <param name="select">The number of Campaign Contact ROI Details requested to return.</param>
		protected override void GetPage(int skip, int select)
		{
			// Starts an asynchronous call with the stored campaign and contact, sending the
			// credentials on every page. GetPageComplete receives the reply through CallComplete.
			Service.WsService.Proxy.BeginListCampaignContactRoiDetail(Service.WsService.UserName, Service.WsService.Password, campaignId, contactId, skip, select, new AsyncCallback(CallComplete), null);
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
							// Queues the next page on the thread pool rather than requesting it
							// inside this callback, so each page's completion starts the following
							// fetch.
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
