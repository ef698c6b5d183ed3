/*
 * Saves a list of PostIds against one CompanyId; null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveCompanyPortsRequest
    {
        public string CompanyId { get; set; }
        public List<string> PostIds { get; set; }
    }
}
