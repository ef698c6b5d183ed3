namespace EvraTo.Framework.Dashboard.Superintendent.Shared.Constants
{
    /// <summary>
    /// Denotes the various region keys.
    /// </summary>
    internal static class RegionKeys
    {
        /// <summary>
        /// Constant KPI Region key.
        /// </summary>
        internal const string Kpi = "Dashboard.Superintendent.KpiRegion";


        /// <summary>
        /// Constant Urgent issues region key.
        /// </summary>
        internal const string UrgentIssues = "Dashboard.Superintendent.UrgentIssuesRegion";


        /// <summary>
        /// Constant Overview Region key.
        /// </summary>
        internal const string Overview = "Dashboard.Superintendent.OverviewRegion";

        /// <summary>
        /// Constant Activities Region key.
        /// </summary>
        internal const string Activities = "Dashboard.Superintendent.ActivitiesRegion";

        /// <summary>
        /// Constant Hazardous Occurrences Region key.
        /// </summary>
        internal const string HazardousOccurrences = "Dashboard.Superintendent.HazOccRegion";

        /// <summary>
        /// Constant Vessel Status Region key.
        /// </summary>
        internal const string VesselStatus = "Dashboard.Superintendent.VesselStatusRegion";

        /// <summary>
        /// Constant Procurement and budget Region key.
        /// </summary>
        internal const string ProcurementAndBudget = "Dashboard.Superintendent.ProcurementAndBudgetRegion";

        /// <summary>
        /// Constant Pending and disputed invoices Region key.
        /// </summary>
        internal const string Invoices = "Dashboard.Superintendent.InvoiceRegion";

        /// <summary>
        /// Constant Performance Overview Region key.
        /// </summary>
        internal const string Performances = "Dashboard.Superintendent.PerformanceRegion";

        /// <summary>
        /// Constant CrewAppraisalRegion key.
        /// </summary>
        internal const string CrewAppraisal = "Dashboard.Superintendent.CrewAppraisalRegion";

        /// <summary>
        /// Constant CrewPendingApprovalRegion key.</summary>
        internal const string CrewPendingApproval = "Dashboard.Superintendent.CrewPendingApprovalRegion";

        /// <summary>
        /// Constant Non Trading vessel Region key.
        /// </summary>
        internal const string NonTradingVessel = "Dashboard.Superintendent.NonTradingVesselRegion";

        /// <summary>
        /// Constant Equipment Category Region key.
        /// </summary>
        internal const string EquipmentCategories = "Dashboard.Superintendent.EquipmentCategoriesRegion";

        /// <summary>
        /// Constant Activities content Region key.
        /// </summary>
        internal const string ActivitiesContent = "Dashboard.Superintendent.ActivitiesContentRegion";

        /// <summary>
        /// Constant Procurement content Region key.
        /// </summary>
        internal const string ProcurementContent = "Dashboard.Superintendent.ProcurementContentRegion";

        /// <summary>
        /// Constant Procurement Max content Region key.
        /// </summary>
        internal const string ProcurementMaxContent = "Dashboard.Superintendent.ProcurementMaxContentRegion";

        /// <summary>
        /// Constant Vessel Status content Region key.
        /// </summary>
        internal const string VesselStatusContent = "Dashboard.Superintendent.VesselStatusContentRegion";

        /// <summary>
        /// Constant Vessel Status Max content Region key.
        /// </summary>
        internal const string VesselStatusMaxContent = "Dashboard.Superintendent.VesselStatusMaxContentRegion";

        /// <summary>
        /// Constant Supt Drills And Campaign Region key.
        /// </summary>
        internal const string SuptDrillsAndCampaign = "Dashboard.Superintendent.SuptDrillsAndCampaignRegion";

        /// <summary>
        /// Constant Supt Drills And Campaign Activities content Region key.
        /// </summary>
        internal const string SuptDrillsAndCampaignActivitiesContent = "Dashboard.Superintendent.SuptDrillsAndCampaignActivitiesContentRegion";

        /// <summary>
        /// Constant FSD Superintendent Targets Region key.
        /// </summary>
        internal const string FSDSuperintendentTargets = "Dashboard.Superintendent.TargetsRegion";


        /// <summary>
        /// Constant FSD Superintendent critical spares region key
        /// </summary>
        internal const string CriticalSparesMaxContent = "Dashboard.Superintendent.CriticalSParesRegion";

        /// <summary>
        /// Constant FSD Superintendent defects region key
        /// </summary>
        internal const string DefectsMaxContent = "Dashboard.Superintendent.DefectsRegion";

        /// <summary>
        /// Constant FSD Superintendent VOI vessels region key
        /// </summary>
        internal const string VOIVesselMaxContent = "Dashboard.Superintendent.VOIVesselRegion";

        /// <summary>
        /// Constant Control Of Work Details Region key
        /// </summary>
        internal const string CowDashboardDetailsContent = "Dashboard.Superintendent.CowDashboardDetailsRegion";

        /// <summary>
        /// Constant Supt Maintenace Details Region key.
        /// </summary>
        internal const string MaintenanceDetailsContent = "Dashboard.Superintendent.MaintenanceDetailsRegion";

        /// <summary>
        /// Constant Supt Job Safety Analysis Details Region key.
        /// </summary>
        internal const string SuperintendentJobSafetyAnalysis = "Dashboard.Superintendent.JobSafetyAnalysisRegion";

        /// <summary>
        /// Constant Certificates Details Region Key.
        /// </summary>
        internal const string SuperintendentCertificates = "Dashboard.Superintendent.CertificatesRegion";
        /// <summary>
        /// Constant Port Call Alert acknowledgement Region key.
        /// </summary>
        internal const string PortCallAlertAcknowledgement = "Dashboard.Superintendent.PortCallAlertAcknowledgementRegion";

        /// <summary>
        /// Constant Supt Management of Change Region key.
        /// </summary>
        internal const string ManagementOfChange = "Dashboard.Superintendent.ManagementOfChangeRegion";

    }
}
