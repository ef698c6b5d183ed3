/*
 * Identifies an approval document by number and carries a status code and a list of key/value tags
 * for it.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class CompanyApprovalDocumentRequest
    {
        public List<CompanyKeyValue> tags { get; set; }
        public int documentId { get; set; }
        public int status { get; set; }
    }
}
