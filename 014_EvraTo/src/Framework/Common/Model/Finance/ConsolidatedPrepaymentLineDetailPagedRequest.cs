/*
 * Pages prepayment line details for one AccountingCompanyId, with optional FromDate and ToDate
 * bounds.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConsolidatedPrepaymentLineDetailPagedRequest
    {
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// IsVoucherGenerated is nullable, so it has three states: true, false, and null for not
        /// set.
        /// </summary>
        public bool? IsVoucherGenerated { get; set; }

        public PagedRequest PagedRequest { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }
}
