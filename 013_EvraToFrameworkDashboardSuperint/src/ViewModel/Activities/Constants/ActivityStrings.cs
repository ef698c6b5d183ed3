namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Constants
{
    /// <summary>
    /// Specifies various strings of Activity.
    /// </summary>
    public static class ActivityStrings
    {
        /// <summary>
        /// Specifies content navigation parameter name.
        /// </summary>
        public const string ContentNavigationParameterName = "ContentTabItemViewModel";

        /// <summary>
        /// Specifies calendar navigation parameters name.
        /// </summary>
        public const string CalendarNavigationParametersName = "CalendarFilterItemViewModel";

        /// <summary>
        /// Specifies legend navigation parameters name.
        /// </summary>
        public const string LegendNavigationParametersName = "LegendFilterItemViewModel";

        /// <summary>
        /// Specifies FilterItem navigation parameter name.
        /// </summary>
        public const string FilterNavigationParameterName = "FilterItemViewModel";

        /// <summary>
        /// Specifies selected vessel parameter name.
        /// </summary>
        public const string SelectedVesselParameterName = "SelectedVessel";

        /// <summary>
        /// Specifies selected Type parameter name.
        /// </summary>
        public const string SelectedTypeParameterName = "ParameterType";

        /// <summary>
        /// TypeId and the three management flags below carry the same text as their
        /// DrillsAndCampaignStrings counterparts, so either class gives the same key.
        /// </summary>
        public const string TypeId = "TypeId";

        /// <summary>
        /// These flags parallel the EnteringManagement, LeavingManagement and LeftManagement
        /// members of VesselTreeType by name.
        /// </summary>
        public const string IsEnteringMgmt = "IsEnteringMgmt";

        public const string IsLeavingMgmt = "IsLeavingMgmt";

        public const string IsLeftMgmt = "IsLeftMgmt";

        public const string Data = "Data";

        public const string RefreshParameter = "RefreshParameter";

        public const string InspectionsDueSummary = "InspectionsDueSummary";
    }
}
