/*
 * Pairs a source chart account with a target chart account. Each side has a chart id, account id,
 * description, nullable cost and row number, and the pair also carries a master account and a
 * budget account id.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOperationalChartsMapping
    {
        [DataMember]
        public string SourceCHD_ID { get; set; }

        [DataMember]
        public string SourceACC_ID { get; set; }

        [DataMember]
        public string SourceCHD_Desc { get; set; }

        [DataMember]
        public decimal? SourceCost { get; set; }

        /// <summary>
        /// Row numbers are plain ints that read as 0 when unset, while costs are nullable, so a
        /// missing cost is null but a missing row number looks like 0.
        /// </summary>
        [DataMember]
        public int SourceRowNumber { get; set; }

        [DataMember]
        public string MasterACC_ID { get; set; }

        [DataMember]
        public string MasterCHD_Desc { get; set; }

        [DataMember]
        public string TargetCHD_ID { get; set; }

        [DataMember]
        public string TargetACC_ID { get; set; }

        [DataMember]
        public string TargetCHD_Desc { get; set; }

        [DataMember]
        public decimal? TargetCost { get; set; }

        [DataMember]
        public int TargetRowNumber { get; set; }

        [DataMember]
        public string BudgetACC_ID { get; set; }
    }
}
