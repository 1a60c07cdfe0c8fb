// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ApiStub
{
    /// <summary>The state of one API user. Other files of this partial class add its lists.</summary>
    public partial class Account
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public int Id { get; set; }
    }

    /// <summary>The seed file's root: the accounts the server starts with.</summary>
    public class Seed
    {
        [XmlElement("Account")]
        public List<Account> Accounts { get; set; } = new List<Account>();
    }
}
