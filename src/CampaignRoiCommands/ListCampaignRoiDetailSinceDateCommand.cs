using System;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using alreTro.Sdk.Campaigns;
using alreTro.Sdk.Collections;
using alreTro.Sdk.com.apiconnector;
using App.Errors;
using CommandCore;

namespace CampaignRoiCommands
{
	/// <summary>
	/// Gets the roi of the campaign since a given date.
	/// </summary>
	/// <remarks>
	/// This command returns a <see cref="DmCampaignRoiDetailCollection"/>.
	/// </remarks>
	internal sealed class ListCampaignRoiDetailSinceDateCommand : AsyncPagedLoader<DmCampaignRoiDetailCollection>
	{
		/// <summary>
		/// Contains the ID of campaign to get the roi of.
		/// </summary>
		private readonly Int32 campaignId;

		/// <summary>
		/// Contains the date to get the roi from.
		/// </summary>
		private readonly DateTime fromDate;

		/// <summary>
		/// Initializes a new instance of the <see cref="ListCampaignRoiDetailSinceDateCommand"/> class.
		/// </summary>
		/// <param name="service">The service to execute on.</param>
		/// <param name="campaignId">The ID of campaign to get the roid of.</param>
		/// <param name="fromDate">The earliest date to get ROI from.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListCampaignRoiDetailSinceDateCommand(DmService service, Int32 campaignId, DateTime fromDate) : base(service, "ListCampaignRoiDetailSinceDateCommand")
		{
			this.campaignId = campaignId;
			// Dates before the earliest one the service accepts are raised to it, before
			// conversion to server time.
			if (fromDate < Service.MinAlreTroDate())
			{
				fromDate = Service.MinAlreTroDate();
			}
			// Stored already converted, so every page request sends the same server-side value.
			this.fromDate = Service.ConvertToServerApiTime(fromDate);
			// Created once here so rows from every page accumulate in one collection.
			Results = new DmCampaignRoiDetailCollection();
		}

		#region PagedCommandBase Methods

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void GetPage(Int32 select, Int32 skip)
		{
			// select and skip are passed through as given by the base loader.
			Service.WsService.Proxy.BeginListCampaignRoiDetailSinceDate(Service.WsService.UserName, Service.WsService.Password, campaignId, fromDate, select, skip, CallComplete, null);
		}

		/// <summary>
		/// Completes the asynchronous operation.
		/// </summary>
		/// <remarks>This method can be called externally if the command is running synchronously.</remarks>
		/// <param name="result">Contains the result of the async operation.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void GetPageComplete(IAsyncResult result)
		{
			try
			{
				APICampaignROIDetail[] campaignRoiDetailArray = Service.WsService.Proxy.EndListCampaignRoiDetailSinceDate(result);
				if (campaignRoiDetailArray != null)
				{
					if (campaignRoiDetailArray.Length > 0)
					{
						foreach (APICampaignROIDetail campaignRoiDetail in campaignRoiDetailArray)
						{
							// Each row is tagged with the account id and the campaign id of this
							// request.
							Results.Add(new DmCampaignRoiDetail(Service.WsService.AccountInfo.Id, campaignId, campaignRoiDetail));
						}
					}
					// A short page marks the end. With a page size of 100 and 250 rows, pages of
					// 100, 100 and 50 arrive and the third completes; with exactly 200 rows a
					// third, empty page is needed to finish.
					if (campaignRoiDetailArray.Length < PageSize)
					{
						CommandComplete(Results);
					}
					else
					{
						// A full page triggers another request from this callback thread.
						ThreadPoolExecute(null);
					}
				}
				else
				{
					// A null response is treated as the end and completes with the rows gathered
					// so far.
					CommandComplete(Results);
				}
			}
			catch (SoapException soapException)
			{
				Logger.LogException("ListCampaignRoiDetailSinceDateCommand failed", soapException);
				// Both failure paths log before passing on; SOAP faults are coded, other errors
				// wrapped.
				HandleFailure(DmExceptionFactory.CreateCodedException("ListCampaignRoiDetailSinceDateCommand Failed", soapException));
			}
			catch (Exception e)
			{
				Logger.LogException("ListCampaignRoiDetailSinceDateCommand failed", e);
				HandleFailure(DmExceptionFactory.WrapException("ListCampaignRoiDetailSinceDateCommand Failed", e));
			}
		}

		#endregion PagedCommandBase Methods
	}
}
