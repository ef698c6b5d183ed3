namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselPlanningSummary
    /// </summary>
    public class VesselPlanningSummary
    {
        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets VesselName
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets or Sets VesselType
        /// </summary>
        public string VesselType { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets NANCount
        /// </summary>
        public int NANCount { get; set; }

        /// <summary>
        /// Gets or Sets CustomerApprovalCount
        /// </summary>
        public int CustomerApprovalCount { get; set; }

        /// <summary>
        /// Gets or Sets UnplannedBerthCount
        /// </summary>
        public int UnplannedBerthCount { get; set; }

        /// <summary>
        /// Gets or Sets CrewComplementCount
        /// </summary>
        public int CrewComplementCount { get; set; }

        /// <summary>
        /// Gets or Sets NANCriticalCount
        /// </summary>
        public int NANCriticalCount { get; set; }

        /// <summary>
        /// Gets or Sets CustomerApprovalCriticalCount
        /// </summary>
        public int CustomerApprovalCriticalCount { get; set; }

        /// <summary>
        /// Gets or Sets UnplannedBerthCriticalCount
        /// </summary>
        public int UnplannedBerthCriticalCount { get; set; }

        /// <summary>
        /// Gets or Sets CrewRequirementCount
        /// </summary>
        public int CrewRequirementCount { get; set; }

        /// <summary>
        /// Gets or Sets CrewForMobilisationCount
        /// </summary>
        public int CrewForMobilisationCount { get; set; }

        /// <summary>
        /// Gets or Sets CrewReleasedCount
        /// </summary>
        public int CrewReleasedCount { get; set; }

        /// <summary>
        /// Gets or Sets CrewEscalatedCount
        /// </summary>
        public int CrewEscalatedCount { get; set; }

        /// <summary>
        /// Gets or Sets WarningOverdueContractsCount
        /// </summary>
        public int WarningOverdueContractsCount { get; set; }

        /// <summary>
        /// Gets or Sets CriticalOverdueContractsCount
        /// </summary>
        public int CriticalOverdueContractsCount { get; set; }

        /// <summary>
        /// Gets or Sets RecentOverdueContractsCount
        /// </summary>
        public int RecentOverdueContractsCount { get; set; }

        /// <summary>
        /// Gets or Sets OnboardCrewCount
        /// </summary>
        public int OnboardCrewCount { get; set; }

        /// <summary>
        /// Gets or Sets RequirementCriticalCount
        /// </summary>
        public int RequirementCriticalCount { get; set; }

        /// <summary>
        /// Gets or Sets EscalatedCriticalCount
        /// </summary>
        public int EscalatedCriticalCount { get; set; }

        /// <summary>
        /// Gets or Sets UnplannedBerthWarningCount
        /// </summary>
        public int UnplannedBerthWarningCount { get; set; }

        /// <summary>
        /// Gets or Sets UnplannedBerthRecentCount
        /// </summary>
        public int UnplannedBerthRecentCount { get; set; }

        /// <summary>
        /// Gets or Sets OptimisedVessel
        /// </summary>
        public string OptimisedVessel { get; set; }

        /// <summary>
        /// Gets or Sets OptimisedBerthCount
        /// </summary>
        public int OptimisedBerthCount { get; set; }

        /// <summary>
        /// Gets or Sets OptimisedSlotCount
        /// </summary>
        public int OptimisedSlotCount { get; set; }

        /// <summary>
        /// Gets or Sets OptimiserRequestId
        /// </summary>
        public string OptimiserRequestId { get; set; }

        /// <summary>
        /// Gets or Sets TotalNumberOfRequirementBerth
        /// </summary>
        public int TotalNumberOfRequirementBerth { get; set; }

        /// <summary>
        /// Gets or Sets PendingApprovalCount
        /// </summary>
        public int PendingApprovalCount { get; set; }

        /// <summary>
        /// Gets or Sets DisputeCount
        /// </summary>
        public int DisputeCount { get; set; }

        /// <summary>
        /// Gets or Sets ContractExtensionCount
        /// </summary>
        public int ContractExtensionCount { get; set; }
    }
}
