/*
 * Turns a batch of contacts into CSV bytes on a thread-pool thread, then either uploads them to an
 * address book or skips the upload, and reports the outcome through one of two callbacks. The
 * constructor only stores its inputs. Start queues Process, which calls GenerateCsvData and then,
 * unless DontUpload is set, hands the bytes to CsvUploader. An exception from building, saving or
 * uploading goes to the error callback with the import id. Success passes the uploader's token, or
 * an all-zero Guid when the upload is skipped, together with the contact count.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using alreTro.Sdk;
using alreTro.Sdk.com.apiconnector;
using alreTro.Sdk.Contacts.DataFields;
using alreTro.Sdk.Contacts.Importing;
using alreTro.Sdk.Interfaces;
using alreTro.Common.Logging;
using System.Text;
using System.Threading;
using Delegates;

namespace ContactImport
{
    using System;

    internal sealed class ContactImportTask
    {
        private readonly DmService _dmService;
        private readonly Logger _log;
        private readonly ImportSucceededHandler _onComplete;
        private readonly ImportFailedHandler _onError;

        /// <summary>
        /// Held by reference and read later on the pool thread. Its Count is what the completion
        /// callback reports.
        /// </summary>
        private readonly List<IDmContact> _contacts;
        private readonly ImportContactOptions _options;
        private readonly int _addressBookId;
        private readonly string _header;
        /// <summary>
        /// Each CSV row gets one column per name in this list, in list order; the header line is
        /// written separately, exactly as passed in.
        /// </summary>
        private readonly List<string> _populatedDataFields;

        private long _importId;
        /// <summary>
        /// Set to false by the constructor and changed afterwards only through SetIsFinished.
        /// </summary>
        private bool _isFinished;

        public long GetImportId()
        {
            return _importId;
        }

        private void SetImportId(long importId)
        {
            _importId = importId;
        }

        public bool GetIsFinished()
        {
            return _isFinished;
        }

        public void SetIsFinished(bool isFinished)
        {
            _isFinished = isFinished;
        }

        internal ContactImportTask(DmService dmService, ImportSucceededHandler onComplete, ImportFailedHandler onError,
            ImportContactOptions options, int addressBookId, long importId, List<IDmContact> contacts,
            List<string> populatedDataFields, string header)
        {
            // The logger name carries the import id, so id 42 gives "ImportTask:42".
            _log = new Logger(string.Format("ImportTask:{0}", importId));
            _dmService = dmService;
            SetImportId(importId);
            _contacts = contacts;
            _addressBookId = addressBookId;
            _onComplete = onComplete;
            _onError = onError;
            _populatedDataFields = populatedDataFields;
            _header = header;
            SetIsFinished(false);
            _options = options;
        }

        private byte[] GenerateCsvData()
        {
            TraceScope.Current().Start("GenerateCsvData");
            try
            {
                using (var memoryStream = new MemoryStream())
                {
                    // The writer is disposed before ToArray below, which flushes its buffered text
                    // into the memory stream; reading the bytes inside this block could miss the
                    // tail.
                    using (TextWriter tw = new StreamWriter(memoryStream))
                    {
                        tw.WriteLine(_header);

                        foreach (var contact in _contacts)
                        {
                            var line = new StringBuilder();
                            for (var i = 0; i < _populatedDataFields.Count; i++)
                            {
                                var fieldName = _populatedDataFields[i];
                                switch (fieldName)
                                {
                                    case "audience":
                                        line.Append(Convert.ToString(contact.Audience));
                                        break;
                                    case "email":
                                        line.Append(contact.Email);
                                        break;
                                    case "emailtype":
                                        // Any email type other than these two appends nothing,
                                        // which leaves that column empty.
                                        switch (contact.EmailType)
                                        {
                                            case alreTro.Sdk.Enums.EmailContentTypes.PlainText:
                                                line.Append("PlainText");
                                                break;
                                            case alreTro.Sdk.Enums.EmailContentTypes.Html:
                                                line.Append("Html");
                                                break;
                                        }
                                        break;
                                    case "optin":
                                        line.Append(Convert.ToString(contact.OptIn));
                                        break;
                                    case "notes":
                                        // Notes are always quoted, and inner quotes are doubled:
                                        // say "hi" becomes "say ""hi""". A null note becomes an
                                        // empty quoted value.
                                        line.Append(string.Format("\"{0}\"", (contact.Notes ?? string.Empty).Replace("\"", "\"\"")));
                                        break;
                                    default:
                                        var dataField = contact.DataFields.GetDataFieldByName(fieldName);
                                        // A data field's value is written only when it is both
                                        // non-empty and dirty. Otherwise the column stays blank,
                                        // but the separator is still added.
                                        if (!dataField.IsEmpty && dataField.IsDirty)
                                        {
                                            var value = string.Format("{0}", dataField.Value);
                                            line.Append(string.Format("\"{0}\"", value.Replace("\"", "\"\"")));
                                        }
                                        break;
                                }

                                // Only the last column skips the separator.
                                if (i < _populatedDataFields.Count - 1)
                                {
                                    line.Append(", ");
                                }
                            }

                            tw.WriteLine(line.ToString());
                        }
                    }

                    var csvData = memoryStream.ToArray();

                    // When a save path is set, a copy of the same bytes is also written to disk
                    // before they are returned.
                    if (!string.IsNullOrEmpty(_options.SaveCsvPath))
                    {
                        // The name is built as path + "\CSV{id}_{ticks}.csv", so import 42 becomes
                        // ...\CSV42_<ticks>.csv. The ticks keep repeated saves of one import from
                        // sharing a name.
                        var csvFileName = string.Format("{0}\\CSV{1}_{2}.csv", _options.SaveCsvPath,
                            GetImportId(), DateTime.Now.Ticks);
                        _log.Log("Saving Csv Data [{0}]", csvFileName);
                        using (var fileStream = File.Create(csvFileName))
                        {
                            fileStream.Write(csvData, 0, csvData.Length);
                            fileStream.Close();
                        }
                    }

                    return csvData; 
                }
            }
            finally
            {
                // The stop runs in finally, so the trace section is closed even when building or
                // saving throws.
                TraceScope.Current().Stop("GenerateCsvData");
            }
        }

        /// <summary>
        /// A failure while building or saving the file reaches the error callback, as one while
        /// uploading does.
        /// </summary>
        private void Process(object state)
        {
            byte[] csvData;
            try
            {
                csvData = GenerateCsvData();
            }
            catch (Exception ex)
            {
                _onError(GetImportId(), ex);
                // Returning here means a failed build never reaches the upload or the completion
                // callback.
                return;
            }

            if (!_options.DontUpload)
            {
                try
                {
                    // _onComplete runs inside this try, so an exception thrown by the completion
                    // callback itself is also reported through _onError.
                    using (
                        var importProcessor = new CsvUploader(_dmService, _addressBookId, csvData))
                    {
                        var tokenGuid = importProcessor.Run();
                        _onComplete(tokenGuid, GetImportId(), _contacts.Count);
                    }
                }
                catch (Exception ex)
                {
                    _onError(GetImportId(), ex);
                }
            }
            else
            {
                // new Guid() is all zeros and marks that nothing was sent.
                _onComplete(new Guid(), GetImportId(), _contacts.Count);
            }
        }

        public void Start()
        {
            // Returns at once; both callbacks run on a pool thread. Each call queues another full
            // run.
            ThreadPool.QueueUserWorkItem(Process);
        }
    }
}
