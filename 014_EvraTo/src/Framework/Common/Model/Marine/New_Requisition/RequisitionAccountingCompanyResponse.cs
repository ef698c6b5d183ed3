/*
 * Holds one accounting company row: identifiers, names, currencies, financial-year and ledger
 * cutoff dates, and several settings. The dates are nullable. CoyInactive and CoyPoreceivedOnly
 * are ints, so any integer is accepted and an unset value reads 0.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionAccountingCompanyResponse
    {
        public string AbsId { get; set; }
        public string AscId { get; set; }
        public string ChhId { get; set; }
        public string ClhId { get; set; }
        public string CoyBankAccount { get; set; }
        public string CoyCmpName { get; set; }
        public string CoyCoyType { get; set; }
        public string CoyCurr { get; set; }
        /// <summary>
        /// Typed as object, so this and the other object-typed settings accept any value. Code that
        /// reads them must check the runtime type before using it.
        /// </summary>
        public object CoyEnableExcel { get; set; }
        public DateTime? CoyFinYearEnd { get; set; }
        public DateTime? CoyFinYearStart { get; set; }
        public DateTime? CoyGeneralLedgerCutoffDate { get; set; }
        public string CoyId { get; set; }
        public int CoyInactive { get; set; }
        public string CoyLocalCurr { get; set; }
        public string CoyName { get; set; }
        public DateTime? CoyMgmtStart { get; set; }
        public int CoyPoreceivedOnly { get; set; }
        public object CoyPostFixtureDataLoy { get; set; }
        public DateTime? CoyPurchaseLedgerCutoffDate { get; set; }
        public object CoyReqApproval { get; set; }
        public object CoySalesInvServicePeriodDates { get; set; }
        public DateTime? CoySalesLedgerCutoffDate { get; set; }
        public string CoySourceId { get; set; }
    }
}
