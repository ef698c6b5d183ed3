namespace EvraTo.Framework.Dashboard.Superintendent.Shared.Constants
{
    /// <summary>
    /// Denotes the various Content keys.
    /// </summary>
    internal static class DashboardContentKeys
    {
        /// <summary>
        /// Constant Activities content key.
        /// </summary>
        internal const string Activities = "ActivitiesContentKey";

        /// <summary>
        /// Constant Hazardous Occurrences content key 
        /// </summary>
        internal const string HazardousOccurrences = "HazardousOccurrencesContentKey";

        /// <summary>
        /// Constant Vessel Status content key.
        /// </summary>
        internal const string VesselStatus = "VesselStatusContentKey";

        /// <summary>
        /// Constant Procurement and budget content key.
        /// </summary>
        internal const string ProcurementAndBudget = "ProcurementAndBudgetContentKey";


        /// <summary>
        /// ProcurementBudget and ProcurementAndBudget are separate keys with different text; one
        /// does not stand in for the other.
        /// </summary>
        internal const string ProcurementBudget = "ProcurementBudgetContentKey";

        /// <summary>
        /// Constant Authored on Replication Info content key.
        /// </summary>
        internal const string VesselReplicationInfo = "VesselReplicationInfoContentKey";

        /// <summary>
        /// Constant Pending Disputed invoice details content key.
        /// </summary>
        internal const string PendingDisputedInvoiceDetails = "InvoiceContentKey";

        /// <summary>
        /// Constant Performance Overview content key.
        /// </summary>
        internal const string PerformanceOverview = "PerformanceContentKey";

        /// <summary>
        /// Constant Drills and campaign for superintendent content key.
        /// </summary>
        internal const string SuptDrillsAndCampign = "SuptDrillsAndCampignContentKey";

        /// <summary>
        /// Constant crew appraisal content key.
        /// </summary>
        internal const string CrewAppraisal = "CrewAppraisalContentKey";

        /// <summary>
        /// Constant non trading vessel content key.
        /// </summary>
        internal const string NonTradingVessel = "NonTradingVesselContentKey";

        /// <summary>
        /// Constant crew pending approval content key.
        /// </summary>
        internal const string CrewPendingApproval = "CrewPendingApprovalContentKey";

        /// <summary>
        /// Constant Equipment Categories for superintendent content key.
        /// </summary>
        internal const string EquipmentCategories = "EquipmentCategoriesContentKey";

        /// <summary>
        /// Constant Targets for superintendent content key.
        /// </summary>
        internal const string Targets = "TargetsContentKey";

        /// <summary>
        /// Constant Critical Spares for superintendent content key.
        /// </summary>
        internal const string CriticalSpares = "CriticalSparesContentKey";

        /// <summary>
        /// Constant Defects for superintendent content key.
        /// </summary>
        internal const string Defects = "DefectsContentKey";

        /// <summary>
        /// Constant VOIVessels for superintendent content key.
        /// </summary>
        internal const string VOIVessels = "VOIVesselsContentKey";

        /// <summary>
        /// Constant ControlOfWork for superintendent content key.
        /// </summary>
        internal const string ControlOfWork = "ControlOfWorkContentKey";

        /// <summary>
        /// Constant Maintenance for superintendent content key.
        /// </summary>
        internal const string Maintenance = "MaintenanceContentKey";

        /// <summary>
        /// Constant Waiver Requests for superintendent content key.
        /// </summary>
        internal const string WaiverRequests = "WaiverRequestsKey";

        /// <summary>
        /// Constant Job Safety Analysis for superintendent content key.
        /// </summary>
        internal const string JobSafetyAnalysis = "JobSafetyAnalysisContentKey";

        /// <summary>
        /// Constant Certifcates for superintendent chart content key 
        /// </summary>
        internal const string SuptCertificatesMax = "SuptCertificatesMaxContentKey";

        /// <summary>
        /// Only this key and SuptCertificatesMax name a Max view in their value.
        /// </summary>
        internal const string PortCallAcknowledgementMax = "PortCallAcknowledgementMaxContentKey";

        /// <summary>
        /// Values don't always follow the member name plus ContentKey:
        /// PendingDisputedInvoiceDetails is "InvoiceContentKey", PerformanceOverview is
        /// "PerformanceContentKey" and WaiverRequests is "WaiverRequestsKey". Search by member
        /// name, not by text. Being internal, these keys are visible only inside this assembly.
        /// </summary>
        internal const string ManagementOfChange= "ManagementOfChangeContentKey";
    }
}
