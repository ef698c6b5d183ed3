/*
 * Data row for a vessel's period-end accruals: a currency and a decimal amount, plus nullable last
 * dates for purchase orders, invoices, and crew travel, crew wages, vessel cash, disbursement and
 * sundry commits.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class PeriodEndProcessAccruals
    {
        public string Vessel { get; set; }
        public string Currency { get; set; }
        public decimal Amount { get; set; }
        public DateTime? LastPoDate { get; set; }
        public DateTime? LastInvoiceDate { get; set; }
        public DateTime? LastCrewTravelCommitDate { get; set; }
        public DateTime? LastCrewWagesCommitDate { get; set; }
        public DateTime? LastVesselCashCommitDate { get; set; }
        public DateTime? LastDisbursementCommitDate { get; set; }
        public DateTime? LastSundryCommitDate { get; set; }
    }
}
