/*
 * Lets outside code subscribe to the client's completion events for campaign, split test,
 * template, server time and image folder calls. Each event's add and remove accessors attach or
 * detach the caller's delegate on a handler field of the same partial class. Whatever code reads
 * that field invokes the subscribers it holds. The events keep no state beyond those fields and
 * need no call order.
 */
namespace ApiConnectorClient {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    internal partial class ApiSoapClient : SoapClientBase {
        
        /// <summary>
        /// Explicit accessors keep subscribers in a named field that the class itself can read and
        /// invoke, while code outside the class can only add or remove handlers.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.IsSplitTestCampaignCompletedEventHandler IsSplitTestCampaignCompleted {
            // Delegate combination appends, so subscribing the same handler twice makes it run
            // twice each time the field is invoked.
            add { isSplitTestCampaignCompletedHandler += value; }
            // Removal detaches the last matching entry. Removing a handler that was never
            // subscribed leaves the field unchanged. Removing the only handler sets the field to
            // null, so code that reads it must test for null before invoking.
            remove { isSplitTestCampaignCompletedHandler -= value; }
        }
        
        public event alreTro.Sdk.com.apiconnector.GetCampaignSummaryCompletedEventHandler GetCampaignSummaryCompleted {
            add { getCampaignSummaryCompletedHandler += value; }
            remove { getCampaignSummaryCompletedHandler -= value; }
        }
        
        public event alreTro.Sdk.com.apiconnector.SendCampaignToAddressBooksCompletedEventHandler SendCampaignToAddressBooksCompleted {
            add { sendCampaignToAddressBooksCompletedHandler += value; }
            remove { sendCampaignToAddressBooksCompletedHandler -= value; }
        }
        
        /// <summary>
        /// This field is separate from the one behind SendCampaignToAddressBooksCompleted, so a
        /// handler on one of these events is not called through the other.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.SendCampaignToAddressBooksWithProgressCompletedEventHandler SendCampaignToAddressBooksWithProgressCompleted {
            add { sendCampaignToAddressBooksWithProgressCompletedHandler += value; }
            remove { sendCampaignToAddressBooksWithProgressCompletedHandler -= value; }
        }
        
        public event alreTro.Sdk.com.apiconnector.SendSplitTestCampaignToAddressBookWithProgressCompletedEventHandler SendSplitTestCampaignToAddressBookWithProgressCompleted {
            add { sendSplitTestCampaignToAddressBookWithProgressCompletedHandler += value; }
            remove { sendSplitTestCampaignToAddressBookWithProgressCompletedHandler -= value; }
        }
        
        public event alreTro.Sdk.com.apiconnector.SendCampaignToContactCompletedEventHandler SendCampaignToContactCompleted {
            add { sendCampaignToContactCompletedHandler += value; }
            remove { sendCampaignToContactCompletedHandler -= value; }
        }
        
        public event alreTro.Sdk.com.apiconnector.CreateCampaignCompletedEventHandler CreateCampaignCompleted {
            add { createCampaignCompletedHandler += value; }
            remove { createCampaignCompletedHandler -= value; }
        }
        
        public event alreTro.Sdk.com.apiconnector.UpdateCampaignCompletedEventHandler UpdateCampaignCompleted {
            add { updateCampaignCompletedHandler += value; }
            remove { updateCampaignCompletedHandler -= value; }
        }
        
        public event alreTro.Sdk.com.apiconnector.CopyCampaignCompletedEventHandler CopyCampaignCompleted {
            add { copyCampaignCompletedHandler += value; }
            remove { copyCampaignCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Follows the same pattern as the events above. A null value passed to add or remove
        /// leaves the field as it was.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.GetServerTimeCompletedEventHandler GetServerTimeCompleted {
            add { getServerTimeCompletedHandler += value; }
            remove { getServerTimeCompletedHandler -= value; }
        }
        
        public event alreTro.Sdk.com.apiconnector.CreateTemplateCompletedEventHandler CreateTemplateCompleted {
            add { createTemplateCompletedHandler += value; }
            remove { createTemplateCompletedHandler -= value; }
        }
        
        public event alreTro.Sdk.com.apiconnector.UpdateTemplateCompletedEventHandler UpdateTemplateCompleted {
            add { updateTemplateCompletedHandler += value; }
            remove { updateTemplateCompletedHandler -= value; }
        }
        
        public event alreTro.Sdk.com.apiconnector.ListTemplatesCompletedEventHandler ListTemplatesCompleted {
            add { listTemplatesCompletedHandler += value; }
            remove { listTemplatesCompletedHandler -= value; }
        }
        
        public event alreTro.Sdk.com.apiconnector.GetTemplateCompletedEventHandler GetTemplateCompleted {
            add { getTemplateCompletedHandler += value; }
            remove { getTemplateCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Each event has its own field, so subscribers to one event are never invoked through
        /// another event's field.
        /// </summary>
        public event alreTro.Sdk.com.apiconnector.GetImageFoldersCompletedEventHandler GetImageFoldersCompleted {
            add { getImageFoldersCompletedHandler += value; }
            remove { getImageFoldersCompletedHandler -= value; }
        }
    }
}
