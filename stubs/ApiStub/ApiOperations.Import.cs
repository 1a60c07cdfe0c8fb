// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using alreTro.Sdk.com.apiconnector;

namespace ApiStub
{
    /// <summary>
    /// The import operations: a CSV upload into a book (a header line of column names, then one
    /// contact a line, fields split by commas, quoted fields with doubled inner quotes), its
    /// progress, its report and its faults.
    /// </summary>
    public partial class ApiOperations
    {
        /// <summary>
        /// Adds each line's contact to the book, or updates the contact of that e-mail: its
        /// settings and notes, and the data fields whose column is not empty. A line without an
        /// e-mail is a fault.
        /// </summary>
        public Guid AddContactsToAddressBookWithProgress(string username, string password, int addressBookId, byte[] data, string dataType)
        {
            Account account = Login(username, password);
            account.AddressBook(addressBookId);
            var lines = new List<string>();
            List<List<string>> records = ReadCsv(Encoding.UTF8.GetString(data ?? new byte[0]), lines);
            var import = new StoredImport
            {
                Id = Guid.NewGuid(),
                AddressBookId = addressBookId,
                Header = lines.FirstOrDefault() ?? "",
                PollsBeforeFinished = account.ImportPollsBeforeFinished
            };
            List<string> columns = records.Count > 0 ? records[0].Select(c => (c ?? "").ToLowerInvariant()).ToList() : new List<string>();
            for (int r = 1; r < records.Count; r++)
            {
                string email = Column(records[r], columns.IndexOf("email"));
                if (string.IsNullOrEmpty(email))
                {
                    import.FaultLines.Add(lines[r]);
                    continue;
                }

                StoredContact stored = account.Contacts.Find(c => string.Equals(c.Contact.Email, email, StringComparison.OrdinalIgnoreCase));
                if (stored == null)
                {
                    stored = new StoredContact { Contact = new APIContact { ID = account.Contacts.Select(c => c.Contact.ID).DefaultIfEmpty(0).Max() + 1 } };
                    account.Contacts.Add(stored);
                    import.NewContacts++;
                }
                else
                    import.UpdatedContacts++;
                stored.Update(FromColumns(stored.Contact, email, records[0], columns, records[r]));
                if (!stored.AddressBookIds.Contains(addressBookId))
                    stored.AddressBookIds.Add(addressBookId);
            }
            account.Imports.Add(import);
            return import.Id;
        }

        /// <summary>Not finished for the import's remaining polls, then finished.</summary>
        public ImportStatus GetContactImportProgress(string username, string password, Guid progressId)
        {
            StoredImport import = Login(username, password).Import(progressId);
            if (import.PollsBeforeFinished > 0)
            {
                import.PollsBeforeFinished--;
                return ImportStatus.NotFinished;
            }
            return ImportStatus.Finished;
        }

        public APIImportReport GetContactImportReport(string username, string password, Guid progressId)
        {
            StoredImport import = Login(username, password).Import(progressId);
            return new APIImportReport { NewContacts = import.NewContacts, UpdatedContacts = import.UpdatedContacts, InvalidEntries = import.FaultLines.Count };
        }

        /// <summary>The faults file: the CSV's header, then each line the import could not take.</summary>
        public byte[] GetContactImportReportFaults(string username, string password, Guid progressId)
        {
            StoredImport import = Login(username, password).Import(progressId);
            var text = new StringBuilder(import.Header).Append('\n');
            foreach (string line in import.FaultLines)
                text.Append(line).Append('\n');
            return Encoding.UTF8.GetBytes(text.ToString());
        }

        /// <summary>
        /// The contact the line gives: the e-mail, with the stored contact's settings and notes
        /// where the line's column is empty or does not read, and the line's non-empty data fields.
        /// </summary>
        private static APIContact FromColumns(APIContact stored, string email, List<string> names, List<string> columns, List<string> record)
        {
            var contact = new APIContact
            {
                Email = email,
                AudienceType = stored.AudienceType,
                OptInType = stored.OptInType,
                EmailType = stored.EmailType,
                Notes = stored.Notes
            };
            var keys = new List<string>();
            var values = new List<object>();
            for (int i = 0; i < columns.Count; i++)
            {
                string value = Column(record, i);
                if (value == null)
                    continue;
                switch (columns[i])
                {
                    case "email":
                        break;
                    case "audience":
                        ContactAudienceTypes audience;
                        if (Enum.TryParse(value, true, out audience))
                            contact.AudienceType = audience;
                        break;
                    case "optin":
                        ContactOptInTypes optIn;
                        if (Enum.TryParse(value, true, out optIn))
                            contact.OptInType = optIn;
                        break;
                    case "emailtype":
                        ContactEmailTypes emailType;
                        if (Enum.TryParse(value, true, out emailType))
                            contact.EmailType = emailType;
                        break;
                    case "notes":
                        contact.Notes = value;
                        break;
                    default:
                        keys.Add(names[i]);
                        values.Add(value);
                        break;
                }
            }
            contact.DataFields = new ContactDataFields { Keys = keys.ToArray(), Values = values.ToArray() };
            return contact;
        }

        private static string Column(List<string> record, int index)
        {
            return index >= 0 && index < record.Count ? record[index] : null;
        }

        /// <summary>
        /// The CSV's records (blank lines skipped), each field unquoted; an empty unquoted field
        /// is null, a quoted one may be empty. Each record's text goes to <paramref name="lines"/>.
        /// </summary>
        private static List<List<string>> ReadCsv(string text, List<string> lines)
        {
            var records = new List<List<string>>();
            int i = 0;
            while (i < text.Length)
            {
                int start = i;
                var fields = new List<string>();
                var field = new StringBuilder();
                bool inQuotes = false, quoted = false;
                for (; i < text.Length; i++)
                {
                    char c = text[i];
                    if (inQuotes)
                    {
                        if (c == '"' && i + 1 < text.Length && text[i + 1] == '"')
                            field.Append(text[++i]);
                        else if (c == '"')
                            inQuotes = false;
                        else
                            field.Append(c);
                    }
                    else if (c == '"')
                    {
                        field.Clear();
                        inQuotes = quoted = true;
                    }
                    else if (c == ',' || c == '\n')
                    {
                        fields.Add(Field(field, quoted));
                        field.Clear();
                        quoted = false;
                        if (c == '\n')
                            break;
                    }
                    else if (c != '\r' && !quoted)
                        field.Append(c);
                }
                if (i == text.Length)
                    fields.Add(Field(field, quoted));
                string line = text.Substring(start, Math.Min(i, text.Length) - start).TrimEnd('\r');
                i++;
                if (line.Trim().Length == 0)
                    continue;
                records.Add(fields);
                lines.Add(line);
            }
            return records;
        }

        private static string Field(StringBuilder field, bool quoted)
        {
            string value = quoted ? field.ToString() : field.ToString().Trim();
            return quoted || value.Length > 0 ? value : null;
        }
    }
}
