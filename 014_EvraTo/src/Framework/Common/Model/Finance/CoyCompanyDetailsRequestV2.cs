/*
 * Request carrying a list of CoyCompanyDetailsV2 entries together with the coyId they belong to.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CoyCompanyDetailsRequestV2
    {
        public List<CoyCompanyDetailsV2> companyDetailsList { get; set; }
        public string coyId { get; set; }
    }
}
