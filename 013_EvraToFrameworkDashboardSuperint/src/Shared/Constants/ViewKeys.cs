namespace EvraTo.Framework.Dashboard.Superintendent.Shared.Constants
{
    /// <summary>
    /// Denotes the various view keys.
    /// </summary>
    internal static class ViewKeys
    {
        /// <summary>
        /// Constant KPI View key.
        /// </summary>
        internal const string Kpi = "KpiView";

        /// <summary>
        /// Constant Overview Summary View key.
        /// </summary>
        internal const string Overview = "OverviewView";

        /// <summary>
        /// Constant UrgentIssues View key.
        /// </summary>
        internal const string UrgentIssues = "UrgentIssuesView";

        /// <summary>
        /// Constant Activities View key.
        /// </summary>
        internal const string Activities = "ActivitiesView";

        /// <summary>
        /// Constant Activities Max View key.
        /// </summary>
        internal const string ActivitiesMax = "ActivitiesMaxView";

        /// <summary>
        /// Constant Hazardous Occurrences View key.
        /// </summary>
        internal const string HazOccView = "HazardousOccurencesView";

        /// <summary>
        /// Constant Hazardous Occurrences Max View key.
        /// </summary>
        internal const string HazOccMax = "HazardousOccurencesMaxView";

        /// <summary>
        /// Constant Procurement and budget View key.
        /// </summary>
        internal const string ProcurementAndBudget = "ProcurementAndBudgetView";

        /// <summary>
        /// Constant Procurement and budget Max View key.
        /// </summary>
        internal const string ProcurementMax = "ProcurementAndBudgetMaxView";

        /// <summary>
        /// Constant Equipment Categories Max View key.
        /// </summary>
        internal const string EquipmentCategoriesMax = "EquipmentCategoriesMaxView";

        /// <summary>
        /// Constant Vessel Status View key.
        /// </summary>
        internal const string VesselStatus = "VesselStatusView";

        /// <summary>
        /// Constant Vessel Status Max View key.
        /// </summary>
        internal const string VesselStatusMax = "VesselStatusMaxView";

        /// <summary>
        /// Constant Pending and Disputed Invoice View key.
        /// </summary>
        internal const string Invoices = "PendingDisputedInvoiceDetailsView";

        /// <summary>
        /// Constant Performance View key.
        /// </summary>
        internal const string Performance = "PerformanceSummaryDetailsView";

        /// <summary>
        /// Constant Crew Appraisal View key.
        /// </summary>
        internal const string CrewAppraisal = "FSDCrewAppraisalDetailsView";

        /// <summary>
        /// Constant Activities List View key.
        /// </summary>
        internal const string ActivitiesList = "ActivitiesListView";

        /// <summary>
        /// Constant Activities Calendar View key.
        /// </summary>
        internal const string ActivitiesCalendar = "ActivitiesCalendarView";

        /// <summary>
        /// Constant SuptCertificatesMax View key.
        /// </summary>
        internal const string CertificatesMax = "SuptCertificatesMaxView";

        /// <summary>
        /// Constant Procurement Budget View key.
        /// </summary>
        internal const string ProcurementBudget = "ProcurementBudgetView";

        /// <summary>
        /// Constant Procurement Order Status View key.
        /// </summary>
        internal const string ProcurementOrderStatus = "ProcurementOrderStatusView";

        /// <summary>
        /// Constant Procurement Budget Max View key.
        /// </summary>
        internal const string ProcurementBudgetMax = "ProcurementBudgetMaxView";

        /// <summary>
        /// Constant Vessel Status Map View key.
        /// </summary>
        internal const string VesselStatusMap = "VesselStatusMapView";

        /// <summary>
        /// Constant Vessel Status Timeline View key.
        /// </summary>
        internal const string VesselStatusTimeline = "VesselStatusTImeline";

        /// <summary>
        /// Constant Drills And Campaign View key.
        /// </summary>
        internal const string SuptDrillsAndCampaignActivityView = "SuptDrillsAndCampaignActivitiesView";

        /// <summary>
        /// Constant Supt Drills And Campaign List View key.
        /// </summary>
        internal const string SuptDrillsAndCampaignActivitiesListView = "SuptDrillsAndCampaignActivitiesListView";

        /// <summary>
        /// Constant FSD Superintendent Crew Appraisal Details View key.
        /// </summary>
        internal const string FSCrewAppraisalDetailsView = "FSDCrewAppraisalDetailsView";

        /// <summary>
        /// Constant FSD Superintendent NonTradingVessel Details View key.
        /// </summary>
        internal const string NonTradingVesselDetailsView = "NonTradingVesselDetailsView";

        /// <summary>
        /// Constant FSD Superintendent CrewPendingApproval Details View key.
        /// </summary>
        internal const string CrewPendingApprovalDetailsView = "CrewPendingApprovalView";

        /// <summary>
        /// Constant FSD Superintendent WorkAndRest Details View key.
        /// </summary>
        internal const string FSDWorkAndRestDetailsView = "FSDWorkAndRestDetailsView";

        /// <summary>
        /// Constant FSD Superintendent Critical Spares Max View key.
        /// </summary>
        internal const string CriticalSparesMaxView = "CriticalSparesMaxView";

        /// <summary>
        /// Constant FSD Superintendent Defects Max View key.
        /// </summary>
        internal const string DefectsMaxView = "DefectsMaxView";

        /// <summary>
        /// Constant FSD Superintendent VOIVessel Details View key.
        /// </summary>
        internal const string VOIVesselDetailsMaxView = "VOIVesselDetailsMaxView";

        /// <summary>
        /// Constant Control Of Work Dashboard View key.
        /// </summary>
        internal const string SuptControlOfWorkDashboardMaxView = "SuptControlOfWorkDashboardMaxView";

        /// <summary>
        /// Constant Supt Maintenance View key.
        /// </summary>
        internal const string PlannedMaintenanceMaxView = "PlannedMaintenanceMaxView";

        /// <summary>
        /// Constant Superintendent Job Safety Max View key.
        /// </summary>
        internal const string JobSafetyMax = "SuptJobSafetyAnalysisMaxView";

        /// <summary>
        /// Constant Port Call Acknowledgement Max View key.
        /// </summary>
        internal const string PortCallAcknowledgementMaxView = "PortCallAcknowledgementMaxView";

        /// <summary>
        /// View keys are plain strings with no compile-time link to the views they name, so each
        /// must match the name its view is registered under. Some keys share text: CrewAppraisal
        /// and FSCrewAppraisalDetailsView are both "FSDCrewAppraisalDetailsView", and
        /// ProcurementMax equals Constant.ProcurementAndBudgetMaxView, so either member yields the
        /// same key. Values also differ from member names in places, such as HazOccView being
        /// "HazardousOccurencesView" and JobSafetyMax being "SuptJobSafetyAnalysisMaxView".
        /// </summary>
        internal const string SuptManagementOfChangeMaxView = "SuptManagementOfChangeMaxView";
    }
}
