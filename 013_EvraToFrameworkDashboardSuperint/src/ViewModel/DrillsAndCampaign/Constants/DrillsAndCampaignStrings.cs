namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.DrillsAndCampaign.Constants
{
    /// <summary>
    /// Specifies various strings of Drill and Campaign.
    /// </summary>
    public static class DrillsAndCampaignStrings
    {
        /// <summary>
        /// Specifies content navigation parameter name.
        /// </summary>
        public const string ContentNavigationParameterName = "ContentTabItemViewModel";

        /// <summary>
        /// Same text as ActivityStrings.FilterNavigationParameterName, as are the content, vessel
        /// and type parameter names here.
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
        /// Specifies selected Tab Item.
        /// </summary>
        public const string SelectedTabItem = "SelectedTabItem";

        public const string TypeId = "TypeId";

        public const string IsEnteringMgmt = "IsEnteringMgmt";

        public const string IsLeavingMgmt = "IsLeavingMgmt";

        public const string IsLeftMgmt = "IsLeftMgmt";

        /// <summary>
        /// Only this key and SelectedTabItem have no counterpart in ActivityStrings.
        /// </summary>
        public const string DrillAndCampaignList = "DrillAndCampaignList";
    }
}
