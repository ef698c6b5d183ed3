/*
 * Holds one accounting company's period-end dates: the general ledger cutoff, last revaluation and
 * financial end dates, and the last date of each kind of activity. Every date is nullable, so a
 * company with no such activity sends null rather than DateTime.MinValue.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class PeriodEndProcessOverviewResult
    {
        [System.Runtime.Serialization.DataMember()]
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// DataContractSerializer writes only members marked DataMember, so the dates below are
        /// marked to be sent after a WCF call.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public DateTime? GeneralLedgerCutoffDate { get; set; }
        /// <summary>
        /// Nullable like the cutoff date, so the last revaluation date can be missing independently
        /// of the other dates.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastRevalDate { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public DateTime? FinancialEndDate { get; set; }

        /// <summary>
        /// The last-activity dates from here on are each nullable. Taking the earliest or latest of
        /// them needs to skip nulls, or the comparison yields false or null.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastPODate { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastInvoiceDate { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastCrewTravelDate { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastCrewWagesDate { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastVesselCashDate { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastDisbursementsDate { get; set; }

        /// <summary>
        /// The serialized element name is LastSundyDate exactly as written, so every client must
        /// use that spelling to read this value.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastSundyDate { get; set; }
    }
}
