/*
 * Carries one wage record for a crew contract: the payscale ids it comes from, its pay elements,
 * seniority, rank and effective date range.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class ContractWageDetail
    {
        public string PayscaleWageId { get; set; }

        public string CrewId { get; set; }

        public string ContractDetailId { get; set; }

        public List<PayRollPayScaleItemDetail> PayElementsAndContribution { get; set; }

        public bool IsPersonlised { get; set; }

        public string PayrollContractId { get; set; }

        public int Seniority { get; set; }

        public string RankId { get; set; }

        public string PayscaleHeaderId { get; set; }

        /// <summary>
        /// Both ends of the effective range are nullable, so either may be null.
        /// </summary>
        public DateTime? EffectiveFrom { get; set; }

        public DateTime? EffectiveTo { get; set; }

        public string Remark { get; set; }

        public string ContractPayScaleMapID { get; set; }

        /// <summary>
        /// These two parent ids pair with PayscaleWageId and ContractPayScaleMapID above.
        /// </summary>
        public string ParentPayScaleWageId { get; set; }
        public string ParentContractPayScaleMapId { get; set; }
    }
}
