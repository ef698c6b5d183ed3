/*
 * VAT GL transaction filter: account codes, accounting company and a non-nullable date range.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VatGlTransactionFilter
    {
        public List<string> AccountCodes { get; set; }
        public string AccountingCompanyId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
