/*
 * Gathers the inputs and totals of a lube oil cost estimate for a budget option and year. These
 * cover main and auxiliary engine model, maker and rating figures, days at sea, per-category
 * totals, sampling figures, and load and genset figures at sea and in port. Per-engine oil figures
 * and analysis points come in the three nested lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class LubOilCostDetail
    {
        [DataMember]
        public string BudgetOptionId { get; set; }
        /// <summary>
        /// BudgetMonth is a decimal, so it can carry part months, while BudgetYear is an int.
        /// </summary>
        [DataMember]
        public decimal BudgetMonth { get; set; }
        [DataMember]
        public int BudgetYear { get; set; }
        [DataMember]
        public string MainEngineModel { get; set; }
        [DataMember]
        public string MainEngineMaker { get; set; }
        [DataMember]
        public decimal? MainEngineMCR { get; set; }
        [DataMember]
        public int? MainEngineNumOfStrokes { get; set; }
        [DataMember]
        public string AuxiliaryEngineModel { get; set; }
        [DataMember]
        public string AuxiliaryEngineMaker { get; set; }
        [DataMember]
        public decimal? AuxiliaryEngineMCR { get; set; }
        [DataMember]
        public string LubOilId { get; set; }
        [DataMember]
        public int? NoOfEngine { get; set; }
        [DataMember]
        public int? DaysAtSea { get; set; }
        /// <summary>
        /// The five totals are separate nullable decimals. The class does not sum them, so any
        /// grand total comes from the code that reads them.
        /// </summary>
        [DataMember]
        public decimal? MainEngineTotal { get; set; }
        [DataMember]
        public decimal? AuxiliaryEngineTotal { get; set; }
        [DataMember]
        public decimal? LubOilSampleTotal { get; set; }
        [DataMember]
        public decimal? DeliveryTotal { get; set; }
        [DataMember]
        public decimal? OtherTotal { get; set; }
        [DataMember]
        public string Notes { get; set; }
        [DataMember]
        public int? OilTestPerYear { get; set; }
        [DataMember]
        public decimal? CostPerSample { get; set; }
        [DataMember]
        public decimal? AchievableLoadAtSea { get; set; }
        [DataMember]
        public decimal? AchievableLoadAtPort { get; set; }
        [DataMember]
        public decimal? GensetsRunningAtSea { get; set; }
        [DataMember]
        public decimal? GensetsRunningAtPort { get; set; }
        [DataMember]
        public decimal? AuxiliaryEngineNCRRating { get; set; }

        /// <summary>
        /// Each of the three lists is null, not empty, when the sender leaves it out.
        /// </summary>
        [DataMember]
        public List<MainEngineDetail> ListOfMainEngineDetail { get; set; }
        [DataMember]
        public List<AuxiliaryEngineDetail> ListOfAuxiliaryEngineDetail { get; set; }
        [DataMember]
        public List<LOAnalysisDetail> ListOfLOAnalysisDetail { get; set; }
    }
}
