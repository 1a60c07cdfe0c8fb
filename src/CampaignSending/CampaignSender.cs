/*
 * Starts campaign sends and tracks their outcome. SendCampaign looks up the campaign, collects the
 * address book ids and hands them to a single or split-test send job. It returns a SendResult that
 * holds the job's guid with status Sending. ProcessResults and ProcessResult later overwrite each
 * Status with what a SendStatusQuery reports for that SendGuid. SendToContacts instead sends to
 * contacts one at a time and records each outcome at once as Complete or Failed, with Guid.Empty
 * as the guid. Each public method opens a trace scope and closes it in a finally block, so the
 * scope is stopped on exceptions too.
 */
using System;
using System.Collections.Generic;
using System.Text;
using alreTro.Sdk.InternalFactory;
using System.Web.Services.Protocols;
using alreTro.Sdk.Campaigns;
using alreTro.Sdk.Collections;
using alreTro.Sdk.Enums;
using App.Errors;
using alreTro.Sdk.Sending;
using alreTro.Sdk.Contacts;
using alreTro.Sdk.Interfaces;
using alreTro.Common.Logging;
using alreTro.Sdk;
using MessageTables;

namespace CampaignSending
{
    public sealed class CampaignSender : BaseFactory
    {
        internal CampaignSender(DmService service) : base(service)
        {
        }

        #region Internal methods

        #region SendCampaign
        public SendResult SendCampaign(SendOptions options, int campaignId, IEnumerable<IDmAddressBook> addressBooks, DateTime campaignSendDate)
        {
            Logger.Log("In: Api.DmSendFactory.SendCampaign");
            TraceScope.Current().Start("Api.DmSendFactory.SendCampaign");
            var result = new SendResult();
            result.ObjectSentId = campaignId;
            try
            {
                //get campaign object
                var campaign = Api.DmCampaignFactory.Get(campaignId);
                if (campaign == null)
                {
                    // The error is thrown, not returned in the result; the finally block still
                    // stops the trace scope before the exception reaches the caller.
                    throw DmExceptionFactory.CreateWithErrorCode("Campaign could not be found", DMErrorCodes.ERROR_CAMPAIGN_NOT_FOUND);
                }

                //Prepare send and send immediately
                var lstAdrbIds = new List<int>();
                // Only the Id of each address book is kept; for books with ids 4 and 9 the job
                // receives the list [4, 9], and ObjectIds reports the same list.
                foreach (var adrb in addressBooks)
                {
                    lstAdrbIds.Add(adrb.Id);
                }

                result.ObjectIds = lstAdrbIds;
                // Sending only says the job was started; the final state is filled in later by
                // ProcessResult.
                result.Status = EmailSendProgress.Sending;

                // Standard campaign send
                if (campaign.IsSplitTest == false)
                {
                    // The send options are not read on this path, only in the split-test branch
                    // below.
                    var campaignAsync = new SingleSendJob(Api, campaignId, lstAdrbIds, campaignSendDate);
                    result.SendGuid = campaignAsync.Run();
                }
                else
                {
                    // Split test campaign (or mixed - A/B content)
                    var campaignAsync = new SplitTestSendJob(Api, campaignId, lstAdrbIds, campaignSendDate, 
                        options.SplitTestPercentage,
                        options.SplitTestPeriodHours, 
                        options.SendMode);

                    // Either job's Run returns the guid that ProcessResult later uses to query the
                    // send's status.
                    result.SendGuid = campaignAsync.Run();
                }
                
                return result;
            }
            finally
            {
                TraceScope.Current().Stop("Api.DmSendFactory.SendCampaign");
            }
        }

        #endregion

        #region ProcessResults
        public void ProcessResults(SendResultCollection sendResults)
        {
            Logger.Log(MessageTable.GetString(15178));
            TraceScope.Current().Start("Api.SendCampaign.WaitForSendsComplete");
            try
            {
                foreach (var result in sendResults)
                {
                    ProcessResult(result);
                }
            }
            finally
            {
                TraceScope.Current().Stop("Api.SendCampaign.WaitForSendsComplete");
            }
        }

        /// <summary>
        /// Waits on a SendStatusQuery for the result's SendGuid and replaces result.Status with its
        /// answer, changing the passed object in place.
        /// </summary>
        public void ProcessResult(SendResult result)
        {
            // Log in case they select syncronous with only one recipient list/campaign
            Logger.Log("\nWARNING! AlreTro API is NOT set to sync (global variable MiroNexUtility.AsyncDisabled = false)");

            TraceScope.Current().Start("Api.SendCampaign.Wait");
            try
            {
                var statusQuery = new SendStatusQuery(Api, result.SendGuid);
                result.Status = statusQuery.Run();
            }
            finally
            {
                TraceScope.Current().Stop("Api.SendCampaign.Wait");
            }
        }
        #endregion

        #region SendToContacts
        public SendResultCollection SendToContacts(int campaignId, IEnumerable<IDmContact> contacts, DateTime campaignSendDate)
        {
            var contactFactory = Api.DmContactFactory;

            var sendResults = new SendResultCollection();

            Logger.Log(MessageTable.GetString(15394));
            TraceScope.Current().Start("Api.SendCampaign.SendToSingleRecipient");

            try
            {
                // Each contact is resolved and sent in turn; if one throws, the loop stops, sends
                // already made for earlier contacts stay done, but the collection holding their
                // results is not returned.
                foreach (var contact in contacts)
                {
                    int contactId;

                    // When a contact has an email address, the email lookup decides the id and any
                    // passed Id is dropped.
                    if (!string.IsNullOrEmpty(contact.Email))
                    {

                        var contactFromAlreTro = contactFactory.GetByEmailAddress(contact.Email);

                        if (contactFromAlreTro != null && contactFromAlreTro.Id > 0)
                        {
                            contactId = contactFromAlreTro.Id;
                        }
                        else
                        {
                            throw DmExceptionFactory.WrapException("Contact with Id and email passed in has no record in alreTro", null);
                        }
                    }

                    else if (contact.Id > 0)
                    {
                        contactId = contact.Id;
                    }
                    else
                    {
                        // This is reached by a contact with neither an email address nor a positive Id,
                        // not only a null one. A null contact fails earlier, when contact.Email is read.
                        throw DmExceptionFactory.WrapException("Contact is passed as null", null);
                    }

                    // The job runs synchronously per contact, and its boolean outcome sets the
                    // status, so the status is final when the result is added.
                    var sendCampaign = new ContactSendJob(Api, campaignId, contactId, campaignSendDate);

                    // The contact job gives back no send guid, so Guid.Empty is used; the contact
                    // id is passed as the first constructor argument and as the only entry in
                    // ObjectIds.
                    var sendResult = new SendResult(contactId, Guid.Empty)
                    {
                        ObjectIds = new List<int> { contactId },
                        Status = sendCampaign.Run() ? EmailSendProgress.Complete : EmailSendProgress.Failed
                    };

                    sendResults.Add(sendResult);
                }

                return sendResults;
            }
            finally
            {
                TraceScope.Current().Stop("Api.SendCampaign.SendToSingleRecipient");
            }

        }
        #endregion

        #endregion
    }
}
