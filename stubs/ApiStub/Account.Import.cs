// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System;
using System.Collections.Generic;

namespace ApiStub
{
    /// <summary>
    /// A contact import the account received: its book, what it did (contacts added and updated,
    /// the lines it could not take, after the CSV's header) and how many more progress polls it
    /// answers as not finished.
    /// </summary>
    public class StoredImport
    {
        public Guid Id { get; set; }
        public int AddressBookId { get; set; }
        public int NewContacts { get; set; }
        public int UpdatedContacts { get; set; }
        public string Header { get; set; }
        public List<string> FaultLines { get; set; } = new List<string>();
        public int PollsBeforeFinished { get; set; }
    }

    public partial class Account
    {
        public List<StoredImport> Imports { get; set; } = new List<StoredImport>();

        /// <summary>The progress polls each new import answers as not finished before it is finished.</summary>
        public int ImportPollsBeforeFinished { get; set; }

        /// <summary>The import of that id; an unknown id faults.</summary>
        public StoredImport Import(Guid id)
        {
            StoredImport import = Imports.Find(i => i.Id == id);
            if (import == null)
                throw new ApiFault("ERROR_IMPORT_NOT_FOUND");
            return import;
        }
    }
}
