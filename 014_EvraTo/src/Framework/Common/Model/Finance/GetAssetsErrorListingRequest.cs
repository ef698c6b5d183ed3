/*
 * Carries a nullable depreciation date and a list of accounting company ids, so one request can
 * cover several companies.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetAssetsErrorListingRequest
    {
        public DateTime? DepreciationDate { get; set; }
        public List<string> AccountingCompanyIds { get; set; }
    }
}
