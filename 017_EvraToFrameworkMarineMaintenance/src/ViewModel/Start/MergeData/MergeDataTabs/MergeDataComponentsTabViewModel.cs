/*
 * Represents the components tab of the merge screen, which holds a vessel sub tab and an office
 * sub tab. The runtime constructor stores the vessel id and then builds both sub tabs with it,
 * wrapping them in the Items collection. Cleanup releases the sub tabs first, then the collection,
 * then the id, and calls the base cleanup last.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs.MergeDataSubTabs;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs
{
    /// <summary>
    /// Manage Bulk Merge Components Tab view model
    /// </summary>
    public class MergeDataComponentsTabViewModel : TabItemViewModel
    {
        #region Private Variables

        /// <summary>
        /// Sub tabs are kept in fields so Cleanup can release them; they are also the two members
        /// of Items.
        /// </summary>
        private MergeDataComponentsVesselSubTabViewModel _componentsVesselSubTab;
        private MergeDataComponentsOfficeSubTabViewModel _componentsOfficeSubTab;
        private string _vesselId;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets and sets the sub tab collection
        /// </summary>
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set
            {
                base.Set(() => Items, ref _items, value);
            }
        }

        private TabCollectionViewModel _items;
        #endregion

        #region
        /// <summary>
        /// Constructore for Bulk Merge Components Data view model
        /// </summary>

        public MergeDataComponentsTabViewModel(INavigationContext context, string vesselId) : base(context, "COMPONENTS", true, true)
        {
            // Stored before InitialiseItemList, because that method reads this field to build the
            // sub tabs.
            _vesselId = vesselId;
            InitialiseItemList();
        }

        /// <summary>
        /// Design time constructor for Bulk Merge Components Data view model
        /// </summary>

        public MergeDataComponentsTabViewModel()
            : base(
                  NavigationContext.DesignContext(),
                  "COMPONENT",
                  true, true)
        {
            // The design-time path builds no sub tabs, so Items stays null on this instance.
            if (this.IsInDesignMode)
            {
            }
        }
        #endregion

        #region Initialisation Method

        /// <summary>
        /// Initialise the vessel and office sub tabs
        /// </summary>
        private void InitialiseItemList()
        {
            _componentsVesselSubTab = new MergeDataComponentsVesselSubTabViewModel(this.NavigationContext, _vesselId);
            _componentsOfficeSubTab = new MergeDataComponentsOfficeSubTabViewModel(this.NavigationContext, _vesselId);

            // The vessel sub tab goes in before the office sub tab, and both share this tab's
            // navigation context and vessel id.
            Items = new TabCollectionViewModel(this.NavigationContext, _componentsVesselSubTab, _componentsOfficeSubTab);
        }
        #endregion

        #region Cleanup Method

        public override void Cleanup()
        {
            // Sub tabs are cleaned before the collection that holds them, and base.Cleanup runs
            // only after all local state is released.
            if (_componentsVesselSubTab != null)
            {
                _componentsVesselSubTab.Cleanup();
                _componentsVesselSubTab = null;
            }
            if (_componentsOfficeSubTab != null)
            {
                _componentsOfficeSubTab.Cleanup();
                _componentsOfficeSubTab = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            _vesselId = null;
            base.Cleanup();
        }
        #endregion
    }
}
