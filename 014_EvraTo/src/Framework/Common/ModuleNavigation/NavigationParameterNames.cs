/*
 * Holds string keys shared by the code that fills a navigation parameter dictionary and the view
 * model that reads it. Using the constant on both sides keeps the two spellings from drifting
 * apart.
 */
namespace EvraTo.Framework.Common.ModuleNavigation
{
    /// <summary>
    /// Keys of the parameter dictionaries that navigation hands to a view; the receiving view
    /// model reads each value back under the same key, so every key equals its member name.
    /// </summary>
    public static class NavigationParameterNames
    {
        public const string AccountingCompanyId = "AccountingCompanyId";
        public const string CanDelete = "CanDelete";
        public const string CrewDetails = "CrewDetails";
        public const string FilesToUpload = "FilesToUpload";
        public const string FromDate = "FromDate";
        public const string FromOffice = "FromOffice";
        public const string IsActive = "IsActive";
        public const string IsCrewHoursRecordsChanged = "IsCrewHoursRecordsChanged";
        public const string IsCrewILORest = "IsCrewILORest";
        public const string IsSignOffDateLapsed = "IsSignOffDateLapsed";
        public const string MaxHazardNumber = "MaxHazardNumber";
        /// <summary>
        /// The receiver reads this exact spelling, so the string must stay the same character for
        /// character. Renaming the member alone is harmless; changing the string breaks the lookup.
        /// </summary>
        public const string NewCrewDeatils = "NewCrewDeatils";
        public const string OldCrewDeatils = "OldCrewDeatils";
        public const string PopUpOrigin = "PopUpOrigin";
        public const string RiskAssesssmentVesselId = "RiskAssesssmentVesselId";
        public const string SeafarerName = "SeafarerName";
        public const string SelectedCell = "SelectedCell";
        public const string SelectedHazard = "SelectedHazard";
        public const string SelectedOfficeReview = "SelectedOfficeReview";
        public const string SelectedRiskAssessment = "SelectedRiskAssessment";
        public const string SelectedVessel = "SelectedVessel";
        public const string ToDate = "ToDate";
        public const string TransactionDate = "TransactionDate";
        /// <summary>
        /// HazOcsNavigation writes the same "VesselId" key as a literal, so the two must change
        /// together.
        /// </summary>
        public const string VesselId = "VesselId";
        public const string VesselName = "VesselName";
        public const string WeeklyMinutesId = "WeeklyMinutesId";
        public const string WktId = "WktId";
        public const string WorkAndRestDetails = "WorkAndRestDetails";
        /// <summary>
        /// A default Dictionary&lt;string, object&gt; compares keys case-sensitively, so "wktDat"
        /// and "wrkId" are not found under capitalised spellings.
        /// </summary>
        public const string wktDat = "wktDat";
        public const string wrkId = "wrkId";
    }
}
