/*
 * Collects the string names used by the replication dashboard module as compile-time constants.
 * These cover the module and icon names, the view names, names matching VesselId, SiteId and
 * similar fields, and names for vessel groups by package state. Because they are const, each value
 * is copied into every compiled caller, so a changed value takes effect there only once that
 * caller is rebuilt.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.ReplicationDashboard
{
    public static class Constants
    {
        public const string ModuleName = "ReplicationDashboard";
        public const string ModuleIcon = "ReplicationDashboardGeometry";
        /// <summary>
        /// StartView, ReplicationModule ("DatabaseReplication") and VesselModule ("Vessel") hold
        /// values that differ from their member names. Searching for a member name therefore will
        /// not find places that use the literal text.
        /// </summary>
        public const string StartView = "ReplicationDashboardStartView";
        public const string ControlRoomView = "ControlRoomView";
        public const string VesselId = "VesselId";
        public const string SiteId = "SiteId";
        public const string VesselName = "VesselName";
        public const string IsDimensionTabSelected = "IsDimensionTabSelected";
        public const string VesselStartItemView = "VesselStartItemView";
        public const string ReplicationModule = "DatabaseReplication";
        public const string VesselModule = "Vessel";
        public const string FailedRecordListView = "FailedRecordListView";
        public const string HubEventLogListView = "HubEventLogListView";
        /// <summary>
        /// The nine package-state names form a grid: data, status and document packages, each with
        /// a missing, not received and pending confirmation name.
        /// </summary>
        public const string MissingDataPKGVessels = "MissingDataPKGVessels";
        public const string MissingStatusPKGVessels = "MissingStatusPKGVessels";
        public const string MissingDocumentPKGVessels = "MissingDocumentPKGVessels";
        public const string DataPkgNotRecievedVessels = "DataPkgNotRecievedVessels";
        public const string StatusPkgNotRecievedVessels = "StatusPkgNotRecievedVessels";
        public const string DocumentPkgNotRecievedVessels = "DocumentPkgNotRecievedVessels";
        public const string DataPkgPendingConfirmationVessels = "DataPkgPendingConfirmationVessels";
        public const string StatusPkgPendingConfirmationVessels = "StatusPkgPendingConfirmationVessels";
        public const string DocumentPkgPendingConfirmationVessels = "DocumentPkgPendingConfirmationVessels";
        public const string SectionName = "SectionName";
        public const string UnProcessedFailedRecords = "UnProcessedFailedRecords";
        public const string SendCustomReminderMailDialogView = "SendCustomReminderMailDialogView";
        public const string SupportIssueAddFromDashboard = "SupportIssueAddFromDashboard";
        public const string CertificatesOnVesselStartView = "CertificatesOnVesselStartView";
    }
}
