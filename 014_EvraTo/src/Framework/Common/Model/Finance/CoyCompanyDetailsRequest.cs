/*
 * Bundles a list of CoyCompanyDetails entries under one coyId. The list is null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CoyCompanyDetailsRequest
    {
        public List<CoyCompanyDetails> companyDetailsList { get; set; }

        public string coyId { get; set; }
    }
}
