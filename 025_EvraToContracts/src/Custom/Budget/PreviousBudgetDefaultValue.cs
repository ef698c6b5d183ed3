/*
 * Carries a vessel's type, sub type, built year, deadweight and budget year. It also holds From/To
 * bounds for built year, deadweight and budget year, and the text of the type, sub type, trading
 * area, currency and chart of accounts.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System.Runtime.Serialization;

    [DataContract]
    public class PreviousBudgetDefaultValue
    {
        [DataMember]
        public string VesTypeID { get; set; }

        [DataMember]
        public string VesSubTypeID { get; set; }

        [DataMember]
        public int BuiltYear { get; set; }

        /// <summary>
        /// DeadWeight is a float while FromDeadWeight and ToDeadWeight are decimals, so comparing
        /// them needs an explicit conversion.
        /// </summary>
        [DataMember]
        public float DeadWeight { get; set; }

        [DataMember]
        public int BudgetYear { get; set; }

        [DataMember]
        public int FromBuiltYear { get; set; }

        [DataMember]
        public int ToBuiltYear { get; set; }

        [DataMember]
        public decimal FromDeadWeight { get; set; }

        [DataMember]
        public decimal ToDeadWeight { get; set; }

        [DataMember]
        public int FromBudgetYear { get; set; }

        [DataMember]
        public int ToBudgetYear { get; set; }

        [DataMember]
        public string VesType { get; set; }

        [DataMember]
        public string SubVesType { get; set; }

        [DataMember]
        public string TradingArea { get; set; }

        [DataMember]
        public string Currency { get; set; }

        [DataMember]
        public string ChartOfAccount { get; set; }
    }
}
