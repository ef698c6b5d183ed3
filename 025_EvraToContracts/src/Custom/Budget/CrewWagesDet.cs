/*
 * One crew wage entry with its wage type, cost and assumption cost, overtime and overlap figures,
 * remarks and ids. Most of its numbers are nullable, so an unset value stays distinct from 0.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{

    /// <summary>
    /// Its members carry [DataMember], but the class has no [DataContract], unlike the other
    /// contracts beside it.
    /// </summary>
    public class CrewWagesDet
    {
        [DataMember]
        public string WageType { get; set; }

        [DataMember]
        public bool IsSplitupApplicableForCba { get; set; }

        [DataMember]
        public string CrewCostId { get; set; }

        [DataMember]
        public decimal? Cost { get; set; }

        [DataMember]
        public decimal? BudgetAssumptionCost { get; set; }

        [DataMember]
        public string CostSplitupId { get; set; }

        [DataMember]
        public string CcoRemarks { get; set; }

        /// <summary>
        /// OvertimeRate and OvertimeHours are separate nullable values, and nothing here multiplies
        /// them together.
        /// </summary>
        [DataMember]
        public decimal? OvertimeRate { get; set; }

        [DataMember]
        public decimal? OverlapPercentage { get; set; }

        [DataMember]
        public string BudgetCrewComplementId { get; set; }

        [DataMember]
        public bool IsTemplateIncluded { get; set; }

        [DataMember]
        public decimal? OvertimeHours { get; set; }
    }
}
