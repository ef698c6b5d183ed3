/*
 * Returns one distribution row: the percentage given to a period for an account code under a chart
 * header and budget option, beside a default percentage and a sort order.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetDistributionDetailResponse
    {
        [DataMember]
        public string ChartHeaderID { get; set; }

        [DataMember]
        public string AccountCodeID { get; set; }

        /// <summary>
        /// Both percentages are nullable, so a row can lack an entered or a default value; nothing
        /// here checks their range or that a set of rows sums to a whole.
        /// </summary>
        [DataMember]
        public decimal? Percentage { get; set; }

        [DataMember]
        public string PeriodID { get; set; }
        [DataMember]
        public string PeriodDesc { get; set; }
        [DataMember]
        public string PeriodType { get; set; }
        [DataMember]
        public decimal? DefaultPercentage { get; set; }

        [DataMember]
        public int SortOrder { get; set; }

        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public string BudgetOptionId { get; set; }
    }
}
