/*
 * Asks for service details for a list of CoyIds, together with a company type.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class CompanyServiceDetailReq
    {
        public List<string> CoyIds { get; set; }
        public string CompanyType { get; set; }
    }
}
