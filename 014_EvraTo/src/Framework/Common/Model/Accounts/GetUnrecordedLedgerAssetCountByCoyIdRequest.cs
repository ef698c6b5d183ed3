/*
 * Lists accounting company ids with an optional accrual date for a count request.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;
    using System.Collections.Generic;

    public class GetUnrecordedLedgerAssetCountByCoyIdRequest
    {
        public List<string> AccountingCompanyIds { get; set; }
        public DateTime? AccrualDate { get; set; }
    }
}
