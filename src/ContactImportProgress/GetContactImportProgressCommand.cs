using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Web.Services.Protocols;
using alreTro.Sdk;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Contacts.Importing;
using alreTro.Sdk.Enums;
using App.Errors;
using CommandCore;

namespace ContactImportProgress
{
	/// <summary>
	/// Gets the status of the import.
	/// </summary>
	internal sealed class GetContactImportProgressCommand : AsyncCommand<ImportContactSessionCollection>
	{
		/// <summary>
		/// Defines the number of milliseconds to wait for a result of an asynchronous call.
		/// </summary>
		private const int AsyncWaitMs = 1000;

		/// <summary>
		/// Defines the maximum number of seconds to increase the poll time to.
		/// </summary>
		private const int MaxPollTimeSs = 60;

		/// <summary>
		/// Contains the list of <see cref="ImportContactSession"/>s to get the status of.
		/// </summary>
		private readonly ImportContactSessionCollection sessionsToPoll;

		/// <summary>
		/// Contains the list of updated <see cref="ImportContactSession"/>s.
		/// </summary>
		private readonly ImportContactSessionCollection updatedSessions;

		/// <summary>
		/// Contains the <see cref="AutoResetEvent"/> used to pause until results have been retrieved.
		/// </summary>
		private readonly AutoResetEvent waitHandle;

		/// <summary>
		/// Set by a failed progress call, so that the poll loop stops.
		/// </summary>
		private bool failed;

		/// <summary>
		/// Initializes a new instance of the <see cref="GetContactImportProgressCommand"/> class.
		/// </summary>
		/// <param name="service">The service the command belongs to.</param>
		/// <param name="sessions">The collection of sessions to poll.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetContactImportProgressCommand(DmService service, ImportContactSessionCollection sessions) : base(service, "GetContactImportProgressCommand")
		{
			this.sessionsToPoll = sessions;
			this.updatedSessions = new ImportContactSessionCollection();
			this.waitHandle = new AutoResetEvent(false);
		}

		/// <summary>
		/// Completes the command.
		/// </summary>
		/// <remarks>This method can be called externally if the command is running synchronously.</remarks>
		/// <param name="result">Contains the result of the async call.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void CallComplete(IAsyncResult result)
		{
			try
			{
				// The import guid travels as async state, matching each response to its session.
				Guid guid = (Guid)result.AsyncState;
				ImportStatus status = Service.WsService.Proxy.EndGetContactImportProgress(result);
				// Only the first session with that guid is updated; the break stops the search.
				foreach (ImportContactSession session in this.sessionsToPoll)
				{
					if (session.ImportGuid == guid)
					{
						ImportContactSession updatedSession = new ImportContactSession(Service.WsService.AccountInfo.Id);
						updatedSession.EstimateComplete = session.EstimateComplete;
						updatedSession.ImportGuid = guid;
						// Stamped now so the next poll of this session waits a full interval.
						updatedSession.LastProgressReturned = DateTime.Now;
						updatedSession.NumContacts = session.NumContacts;
						// The server status is cast directly, so both enums must keep matching
						// numeric values.
						updatedSession.Status = (ContactImportStatus)status;
						updatedSession.PollIntervalSeconds = session.PollIntervalSeconds;

						Logger.Log("Status {0} {1}", guid, updatedSession.Status);
						// A one-item collection lets GetOverallStatus judge this single session.
						ImportContactSessionCollection checkSessions = new ImportContactSessionCollection { updatedSession };
						// Only unfinished sessions back off; finished ones keep their interval.
						// For example 5 seconds becomes 10, 20, 40, then 60 rather than 80.
						if ((checkSessions.GetOverallStatus() != AddContactResultStatus.CompleteError)
						 && (checkSessions.GetOverallStatus() != AddContactResultStatus.CompleteNoError))
						{
							// Exponential backoff.
							updatedSession.PollIntervalSeconds = updatedSession.PollIntervalSeconds * 2;
							if (updatedSession.PollIntervalSeconds > MaxPollTimeSs)
							{
								updatedSession.PollIntervalSeconds = MaxPollTimeSs;
							}
							Logger.Log("\t Increasing poll interval for session to {0} seconds", updatedSession.PollIntervalSeconds);
						}
						updatedSessions.Add(updatedSession);
						break;
					}
				}
				// Wakes the poll loop, which waits on this event once per session.
				waitHandle.Set();
			}
			catch (SoapException soapException)
			{
				Logger.LogException("GetContactImportProgressCommand failed", soapException);
				// failed is set before Set so the woken loop sees it and stops.
				failed = true;
				waitHandle.Set();
				HandleFailure(DmExceptionFactory.CreateCodedException("GetCampaignContactForwardInfoCommand Failed", soapException));
			}
			catch (Exception error)
			{
				Logger.LogException("GetContactImportProgressCommand failed", error);
				failed = true;
				waitHandle.Set();
				HandleFailure(DmExceptionFactory.WrapException("GetCampaignContactForwardInfoCommand Failed", error));
			}
		}

		/// <summary>
		/// Executes the asynchronous operation.
		/// </summary>
		/// <remarks>This method executes the asynchronous web service call.</remarks>
		/// <param name="state">Not used.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void ThreadPoolExecute(Object state)
		{
			TimeSpan sinceLastProgress;
			// Sessions are polled one at a time, each waiting up to AsyncWaitMs for its callback.
			foreach (ImportContactSession session in this.sessionsToPoll)
			{
				sinceLastProgress = DateTime.Now - session.LastProgressReturned;
				// Sessions without a guid, not yet due, or no longer in progress are copied
				// unchanged into the result.
				if (session.ImportGuid != Guid.Empty
				    && sinceLastProgress.TotalSeconds >= session.PollIntervalSeconds
				    && session.Status == ContactImportStatus.Inprogress)
				{
					Service.WsService.Proxy.BeginGetContactImportProgress(Service.WsService.UserName, Service.WsService.Password, session.ImportGuid, CallComplete, session.ImportGuid);
					// The AutoResetEvent resets after releasing this one wait, so each session
					// needs its own Set.
					bool success = waitHandle.WaitOne(AsyncWaitMs);
					if (success == false)
					{
						// On timeout the command fails and stops; CommandComplete is not reached.
						TimedOut = true;
						HandleFailure(DmExceptionFactory.CreateWithErrorCode("Import Result command timed out", DMErrorCodes.ERROR_IMPORT_PROGRESSUPDATE_TIMEDOUT));
					}
					// After a failed callback the failure is already reported, so the loop just
					// returns.
					if (success == false || failed)
					{
						return;
					}
				}
				else
				{
					updatedSessions.Add(session);
				}
			}

			CommandComplete(updatedSessions);
		}

		/// <summary>
		/// Cleans up unmanaged and optionally managed resources.
		/// </summary>
		/// <remarks>This method can be called externally if the command is running synchronously.</remarks>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void DisposeManagedResources()
		{
			// After a timeout the callback may still arrive and call Set, so the handle is left
			// open in that case.
			if (!TimedOut)
			{
				this.waitHandle.Close();
			}
			base.DisposeManagedResources();
		}
	}
}
