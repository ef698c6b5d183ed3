namespace EvraTo.Framework.Common.ModuleNavigation.VesselsIntoMang
{
    /// <summary>
    /// Interface for Vessels Into Management navigation.
    /// </summary>
    public interface IVesselsIntoMangNavigation
    {
        /// <summary>
        /// Navigates to Vessel Into Management Start view
        /// </summary>
        void VesselsIntoMangNavigateStart();
        /// <summary>
        /// Navigates to CloseVesselIntoMangView
        /// </summary>        
        void NavigateCloseActiveView();
    }
}
