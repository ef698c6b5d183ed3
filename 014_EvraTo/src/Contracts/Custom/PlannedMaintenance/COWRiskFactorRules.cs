using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Request to COWRiskFactorRules
    /// </summary>
    public class COWRiskFactorRulesRequest
    {
        /// <summary>
        /// Work order requires JSA
        /// </summary>
        public bool WorkOrderRequiresJSA { get; set; }

        /// <summary>
        /// Work order requires Permit
        /// </summary>
        public bool WorkOrderRequiresPermit { get; set; }

        /// <summary>
        /// Work order rat id
        /// </summary>
        public string WorkOrderRatId { get; set; }

        /// <summary>
        /// Is fetch all rules
        /// </summary>
        public bool IsFetchAllRules { get; set; }

        /// <summary>
        /// Whether is adhoc job
        /// </summary>
        public bool IsForAdhocJob { get; set; }

        /// <summary>
        /// Request requires JSA
        /// </summary>
        public bool RequiresJSA { get; set; }

        /// <summary>
        /// Request ruiqres permit
        /// </summary>
        public bool RequiresPermit { get; set; }

        /// <summary>
        /// Request requires max risk factor deviation of RAT
        /// </summary>
        public string MaxRiskFactorRatId { get; set; }
    }

    /// <summary>
    /// Reponse for COWRiskFactorRules
    /// </summary>
    public class COWRiskFactorRulesResponse
    {
        /// <summary>
        /// COW risk factor id
        /// </summary>
        public string COWRiskFactorId { get; set; }

        /// <summary>
        /// Rules values
        /// </summary>
        public List<COWRiskFactorRules> RiskFactorRules { get; set; }

        /// <summary>
        /// MAX COW risk factor count
        /// </summary>
        public int CowRiskCount { get; set; }
    }

    /// <summary>
    /// Reponse for each set of rule
    /// </summary>
    public class COWRiskFactorRules
    {
        /// <summary>
        /// Work order requires JSA
        /// </summary>
        public string WorkOrderRequiresJSA { get; set; }

        /// <summary>
        /// Work order requires Permit
        /// </summary>
        public string WorkOrderRequiresPermit { get; set; }

        /// <summary>
        /// Work order rat id
        /// </summary>
        public string WorkOrderRatId { get; set; }

        /// <summary>
        /// COW risk factor id
        /// </summary>
        public string COWRiskFactorId { get; set; }

        /// <summary>
        /// Request requires JSA
        /// </summary>
        public string RequiresJSA { get; set; }

        /// <summary>
        /// Request requires Permit
        /// </summary>
        public string RequiresPermit { get; set; }

        /// <summary>
        /// Request requires max risk factor deviation of RAT
        /// </summary>
        public string MaxRiskFactorRatId { get; set; }
    }
}
