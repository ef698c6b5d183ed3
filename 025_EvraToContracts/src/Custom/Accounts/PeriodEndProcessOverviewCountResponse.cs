/*
 * Counts for a period-end process overview in three groups, Controller, RollAndClear and
 * ExchangeReval, each split into age buckets, plus three accrual counts. All fields are
 * non-nullable ints, so an unset count arrives as 0 and is indistinguishable from a true zero. The
 * buckets differ between groups: Controller and ExchangeReval have one-, three- and six-month and
 * no-date buckets, while RollAndClear has one-, three-, six- and twelve-month buckets. A display
 * built over all groups cannot assume the same set of buckets.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class PeriodEndProcessOverviewCountResponse
    {
        [System.Runtime.Serialization.DataMember()]
        public int ControllerOneMonthCount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int ControllerThreeMonthsCount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int ControllerSixMonthsCount { get; set; }

        /// <summary>
        /// The no-date bucket sits beside the month buckets. Whether a row is counted in more than
        /// one bucket is not decided here, so bucket counts should not be assumed to add up to a
        /// total.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int ControllerNoDateCount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int RollAndClearOneMonthCount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int RollAndClearThreeMonthsCount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int RollAndClearSixMonthsCount { get; set; }

        /// <summary>
        /// Only RollAndClear has a twelve-month bucket, and it has no no-date bucket.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int RollAndClearTwelveMonthsCount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int ExchangeRevalOneMonthCount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int ExchangeRevalThreeMonthsCount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int ExchangeRevalSixMonthsCount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int ExchangeRevalNoDateCount { get; set; }

        /// <summary>
        /// The three accrual counts have no age buckets, unlike the groups above.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int PoAccrualCount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int InvoiceOrderAccrualCount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int OtherAccrualCount { get; set; }
    }
}
