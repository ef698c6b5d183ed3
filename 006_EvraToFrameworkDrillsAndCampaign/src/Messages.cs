namespace EvraTo.Framework.DrillsAndCampaigns
{
    /// <summary>
    /// Messages used in Drill and campaign.
    /// </summary>
    public class Messages
    {
        /// <summary>
        /// Message to display when no participant is added to the report.
        /// </summary>
        public const string AtLeastOneParticipantRequiredMessage = "At least one crew attendee or other attendee required to save report.";

        /// <summary>
        /// Message to display that Drill and Campaign is mapped successfully.
        /// </summary>
        public const string DrillAndCampaignMappSuccessfully = "Drill and campaign mapped successfully.";

        /// <summary>
        /// Message to display when Drill and Campaign is not mapped successfully.
        /// </summary>
        public const string DrillAndCampaignMappFailiure = "Drill and campaign mapped failed.";

        /// <summary>
        /// Message to display that Saved successfully.
        /// </summary>
        public const string DrillRescheduleRequestedSuccessfully = "Reschedule Request saved successfully.";

        /// <summary>
        /// Message to display when Drill and Campaign reschedule failed.
        /// </summary>
        public const string DrillRescheduleRequestFailed = "Drill reschedule request failed.";

        /// <summary>
        /// Message to display when Data Exported Successfully.
        /// </summary>
        public const string DataExportedSuccessfullyMessage = "Data exported succesfully.";

        /// <summary>
        /// Message to display Viewing view Drill and Campaign history
        /// </summary>
        public const string ViewDrillCampaignHistoryDescription = "View {0} history pop-up view in {0} history browsing page";

        /// <summary>
        /// Message to display + participants count
        /// </summary>
        public const string DrillCampaignHistoryParticipantsTitle = "{0} Participants ({1})";

        /// <summary>
        /// Message to display when Reports isn't shown in grid
        /// </summary>
        public const string ReportDetailsNotFound = "Report details not found.";

        /// <summary>
        /// Message to display when any user is about to delete crew
        /// </summary>
        public const string RemoveCrewMessage = "Are you sure to remove the selected crew ?";
        /// <summary>
        /// Message to display when any user has successfully deleted crew
        /// </summary>
        public const string CrewDeletedMessage = "Crew deleted successfully.";
        /// <summary>
        /// Message to display when any user has successfully deleted crew attendee
        /// </summary>
        public const string CrewAttendeeDeletedMessage = "Crew attendee deleted successfully.";
        /// <summary>
        /// Message to display when any user has successfully deleted other meeting attendee
        /// </summary>
        public const string OtherMeetingAttendeeMessage = "Other meeting attendee deleted successfully.";

        /// <summary>
        /// Message to display when date is blank
        /// </summary>
        public const string DateBlankMessage = "Date cannot be blank.";

        /// <summary>
        /// Message to display when date is invalid
        /// </summary>
        public const string DateInvalidMessage = "Date cannot be less than max completion date of participants.";

        /// <summary>
        /// Message to display when date is less than from date
        /// </summary>
        public const string DateLessThanFromDateMessage = "Completion date cannot be less than start date.";
        /// <summary>
        /// Message to display when date is more than 24 hrs apart from from date
        /// </summary>
        public const string CompletionDateMaxLimitForDrillInvalidMessage = "Completion Date cannot be more than 24 hours apart from Start Date.";
        /// <summary>
        /// Reamrk cannot be blank Message
        /// </summary>
        public const string DrillCampaignRemarkBlankMessage = "Remark cannot be blank.";
        /// <summary>
        /// Success message for deletion of drill and campaign
        /// </summary>
        public const string DrillAndCampaignDeleteSuccessMessage = "{0} is deleted successfully.";
        /// <summary>
        /// Failed Message for deletion of drill and campaign
        /// </summary>
        public const string DrillAndCampaignDeleteFailureMessage = "{0} deletion failed.";
        /// <summary>
        /// From Date Blank Message
        /// </summary>
        public const string FromDateMessage = "From date cannot be blank";

        /// <summary>
        /// To Date Null Message
        /// </summary>
        public const string ToDateMessage = "To date cannot be blank";

        /// <summary>
        /// To Date Less Than From Date Message
        /// </summary>
        public const string InvalidToDate = "To Date should be greater than or equal to From Date";

        /// <summary>
        /// Message to display when from value is greater than to value
        /// </summary>
        public const string FromValueCannotBeGreaterThanToValue = "From value cannot be greater than or equal to To value.";

        /// <summary>
        /// Message to display when unable to import drill report to work and rest.
        /// </summary>
        public const string FailedToSaveDrillReport = "Failed to import drill report to work and rest.";
    }
}
