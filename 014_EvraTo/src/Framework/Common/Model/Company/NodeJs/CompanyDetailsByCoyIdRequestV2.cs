/*
 * Looks up companies by a list of CoyIds, together with a company name.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class CompanyDetailsByCoyIdRequestV2
    {
        public List<string> CoyIds { get; set; }
        public string CmpName { get; set; }
    }
}
