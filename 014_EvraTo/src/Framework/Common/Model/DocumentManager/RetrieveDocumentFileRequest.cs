/*
 * Retrieval request with the files and their names, a selected location, an alert message and a
 * duplicate-file flag.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class RetrieveDocumentFileRequest
    {
        public List<RetrieveDocumentFileDetail> FileDetails { get; set; }
        public string SelectedLocation { get; set; }
        public string AlertMessage { get; set; }
        public bool HasDuplicateFile { get; set; }
    }
}
