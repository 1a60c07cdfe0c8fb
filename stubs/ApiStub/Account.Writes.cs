// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System.Collections.Generic;
using alreTro.Sdk.com.apiconnector;

namespace ApiStub
{
    /// <summary>The custom from address a campaign is set to send from.</summary>
    public class CampaignFromAddress
    {
        public int CampaignId { get; set; }
        public int FromAddressId { get; set; }
    }

    public partial class Account
    {
        public List<APITemplate> Templates { get; set; } = new List<APITemplate>();

        public List<CampaignFromAddress> CampaignFromAddresses { get; set; } = new List<CampaignFromAddress>();

        /// <summary>The template of that id; an unknown id faults.</summary>
        public APITemplate Template(int id)
        {
            APITemplate template = Templates.Find(t => t.Id == id);
            if (template == null)
                throw new ApiFault("ERROR_TEMPLATE_NOT_FOUND");
            return template;
        }

        /// <summary>The id after the highest of these ids (1 for none).</summary>
        internal static int NextId(IEnumerable<int> ids)
        {
            int max = 0;
            foreach (int id in ids)
                if (id > max)
                    max = id;
            return max + 1;
        }
    }
}
