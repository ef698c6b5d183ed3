/*
 * Summarises period-end accrual figures for one accounting company and vessel. It holds received,
 * not-received and accrual amounts plus the last date of several kinds of company activity. The
 * three amounts and IsPOGoodsReceivedOnly are non-nullable, so they always arrive, defaulting to 0
 * or false. Each last-activity date is nullable and null when it has no value.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class PeriodEndOverviewAccrualDetail
    {
        [System.Runtime.Serialization.DataMember()]
        public string AccountingCompanyId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string VesselName { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Currency { get; set; }

        /// <summary>
        /// Non-nullable decimals: an amount that was never set is indistinguishable from a real
        /// zero on the receiving side.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal ReceivedAmount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal NotReceivedAmount { get; set; }

        /// <summary>
        /// Each last-activity date is nullable on its own, so any subset of them may be null.
        /// Sorting or taking the latest date across them needs null handling.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastCoyPoDate { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastCoyInvDate { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal AccrualAmount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastCoySundryDate { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastCoyVesselCashDate { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastCoyCrewWagesDate { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastCoyCrewTravelDate { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public DateTime? LastCoyDisbursementDate { get; set; }

        /// <summary>
        /// A plain bool, so false is both the default and an explicit answer. The receiver cannot
        /// tell whether it was set.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public bool IsPOGoodsReceivedOnly { get; set; }
    }
}
