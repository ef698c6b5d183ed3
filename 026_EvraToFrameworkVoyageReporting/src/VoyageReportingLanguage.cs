namespace EvraTo.Framework.VoyageReporting
{
    /// <summary>
    /// Texts of the digital verification dialogs. {0} in SUBMIT_TO_VERIFIER is the event's name.
    /// </summary>
    public static class VoyageReportingLanguage
    {
        public const string SUBMIT_TO_VERIFIER = "Do you want to submit {0} for verification?";
        public const string SUBMIT_ENTRIES_FOR_VERIFICATION = "Submit Entries For Verification";
        public const string NO = "No";
        public const string NO_DIGITAL_REPORT_FOUND = "No digital report found for the selected event.";
    }
}
