namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Dashboard counts for one daughter craft under its mother vessel. Overdue work orders are
    /// split into current month and prior months. Overdue certificates are split into mandatory,
    /// non-mandatory and stop sailing. Every count is a plain int that reads 0 when unset, but
    /// TotalOverDueCount is int?, so a missing total is null. Nothing here computes the total from
    /// the other counts.
    /// </summary>
    public class VesselDashboardDaughterCraftDetailsResponse
    {
        /// <summary>
        /// Get/Set Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Get/Set Craft Name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Get/Set PK ID of mother vessel
        /// </summary>
        public string AssignedToId { get; set; }


        /// <summary>
        /// Get/Set WorkOrder Current Month Overdue Count
        /// </summary>
        public int WOCurrentMonthOverdueCount { get; set; }

        /// <summary>
        /// Get/Set WorkOrder Previous Months Overdue Count
        /// </summary>
        public int WOPriorOverdueCount { get; set; }

        /// <summary>
        /// Get/Set WorkOrder Current Month Due Count
        /// </summary>
        public int WODueCount { get; set; }

        /// <summary>
        /// Get/Set Defect Overdue Count
        /// </summary>
        public int DefectOverdueCount { get; set; }

        /// <summary>
        /// Get/Set Defect Open Count
        /// </summary>
        public int DefectOpenCount { get; set; }

        /// <summary>
        /// Get/Set Certificate Overdue Count
        /// </summary>
        public int CertificateMandatoryODCount { get; set; }

        /// <summary>
        /// Get/Set Certificate NonMandatory Overdue Count
        /// </summary>
        public int CertificateNonMandatoryODCount { get; set; }

        /// <summary>
        /// Get/Set Certificate StopSailing Overdue Count
        /// </summary>
        public int CertificateStopSailingODCount { get; set; }

        /// <summary>
        /// Get/Set InspectionFindingOutstandingCount
        /// </summary>
        public int InspectionFindingOutstandingCount { get; set; }

        /// <summary>
        /// Get/Set InspectionFindingOverdueCount
        /// </summary>
        public int InspectionFindingOverdueCount { get; set; }

        /// <summary>
        /// Get/Set TotalOverDueCount
        /// </summary>
        public int? TotalOverDueCount { get; set; }
    }
}
