using System;

namespace EvraTo.Framework.Common.ModuleNavigation.PlanningManagerDashboard
{
    /// <summary>
    /// Plans a crew member into a berth from the working list or from those previously on board:
    /// the berth, vessel and budgeted rank, the contract and service dates, and the callbacks
    /// told of the crew chosen and of the saved letter of contract.
    /// </summary>
    public class PlanFromWrkListOrPrevOnboardNavParam
    {
        public string VesselId { get; set; }

        public string BerthId { get; set; }

        public string BudgetedRank { get; set; }

        public string RankId { get; set; }

        public string CrewId { get; set; }

        public string RecruitmentCellId { get; set; }

        public int? ContractLength { get; set; }

        public string ContractLengthUnit { get; set; }

        public DateTime? CrewSignOn { get; set; }

        public DateTime? CrewDueRelief { get; set; }

        /// <summary>
        /// True when planning from the working list rather than from previous on-board crew.
        /// </summary>
        public bool IsPlanFromWl { get; set; }

        /// <summary>
        /// Told of the crew chosen: crew id, rank id and recruitment cell id.
        /// </summary>
        public Action<string, string, string> OnCrewSelectedSaveExecuted { get; set; }

        public Action<bool, object> SaveExecuted { get; set; }
    }
}
