using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class PeriodEndProcessOverviewResult
    {
        [System.Runtime.Serialization.DataMember()]
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// DataContractSerializer writes only members marked DataMember, so the dates below are not
        /// sent and arrive as null after a WCF call.
        /// </summary>
        public DateTime? GeneralLedgerCutoffDate { get; set; }
        public DateTime? LastRevalDate { get; set; }
        public DateTime? FinancialEndDate { get; set; }

        public DateTime? LastPODate { get; set; }
        public DateTime? LastInvoiceDate { get; set; }
        public DateTime? LastCrewTravelDate { get; set; }

        public DateTime? LastCrewWagesDate { get; set; }
        public DateTime? LastVesselCashDate { get; set; }
        public DateTime? LastDisbursementsDate { get; set; }

        public DateTime? LastSundyDate { get; set; }
    }
}
