namespace EvraTo.Framework.DrillsAndCampaigns
{
    /// <summary>
    /// Contains the list of Actions Guids to be matched against the Role Right action Guid of loggedin user
    /// </summary>
    public class RoleRightsBasedAction
    {
        /// <summary>
        /// Vessel Add Drill
        /// </summary>
        public const string VesselAddDrill = "36CE062A-ECAA-473B-9181-8DFA0262C759";

        /// <summary>
        /// Vessel Edit Drill
        /// </summary>
        public const string VesselEditDrill = "02A69CCB-AE93-4E44-8480-B7271693F1E3";

        /// <summary>
        /// Report Done
        /// </summary>
        public const string ReportDone = "2ADD60ED-FF34-47B6-866C-B058B593A53D";

        /// <summary>
        /// Map Drill
        /// </summary>
        public const string MapDrill = "C78AADD0-D00C-407A-88D2-BC3BE349A079";

        /// <summary>
        /// Reschedule Drill
        /// </summary>
        public const string RescheduleDrill = "8E120DBB-61EB-4A77-AD5E-F149FDE16C1E";

        /// <summary>
        /// Approve Reschedule
        /// </summary>
        public const string ApproveReschedule = "B423B3EB-D619-41C9-A2ED-8B5348E86580";

        /// <summary>
        /// Delete Drill and Campaign
        /// </summary>
        public const string DeleteDrillAndCampaign = "F241DAB4-7212-41F4-87DA-79A56CC5EB2E";

        /// <summary>
        /// Confirm Deactivation of Events View
        /// </summary>
        public const string ConfirmDeactivationOfEventsView = "EEC62C3E-9AA3-4EEC-887F-31963A9B0306";
    }
}
