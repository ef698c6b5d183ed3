/*
 * Represents the jobs tab of the merge screen, which splits into a vessel sub tab and an office
 * sub tab. The runtime constructor keeps the vessel id and builds both sub tabs from it inside the
 * Items collection. Cleanup tears these down, sub tabs first and then the collection, before
 * clearing the id and calling the base cleanup.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs.MergeDataSubTabs;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs
{
    /// <summary>
    /// Manage Bulk Merge Jobs Tab view model
    /// </summary>
    public class MergeDataJobsTabViewModel : TabItemViewModel
    {
        #region Private Variables

        /// <summary>
        /// Sub tab references held so Cleanup can release them; they are the two members of Items.
        /// </summary>
        private MergeDataJobsVesselSubTabViewModel _jobsVesselSubTab;
        private MergeDataJobsOfficeSubTabViewModel _jobsOfficeSubTab;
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
        /// Constructore for Bulk Merge Jobs Tab view model
        /// </summary>

        public MergeDataJobsTabViewModel(INavigationContext context, string vesselId) : base(context, "JOBS", true, true)
        {
            // Assigned before InitialiseItems, which reads the field when it builds the sub tabs.
            _vesselId = vesselId;
            InitialiseItems();
        }

        /// <summary>
        /// Design time constructor for Bulk Merge Jobs Tab view model
        /// </summary>

        public MergeDataJobsTabViewModel()
            : base(
                  NavigationContext.DesignContext(),
                  "JOBS",
                  true, true)
        {
            // Design-time construction builds no sub tabs, so Items remains null.
            if (this.IsInDesignMode)
            {
            }
        }
        #endregion

        #region Initialisation Method

        /// <summary>
        /// Initialise the vessel and office sub tabs
        /// </summary>
        private void InitialiseItems()
        {
            _jobsVesselSubTab = new MergeDataJobsVesselSubTabViewModel(this.NavigationContext, _vesselId);
            _jobsOfficeSubTab = new MergeDataJobsOfficeSubTabViewModel(this.NavigationContext, _vesselId);

            // Vessel sub tab first, office sub tab second, both built with this tab's navigation
            // context and vessel id.
            Items = new TabCollectionViewModel(this.NavigationContext, _jobsVesselSubTab, _jobsOfficeSubTab);
        }

        #endregion

        #region Cleanup Method
        public override void Cleanup()
        {
            // Each sub tab is cleaned and nulled before the collection that contains it, and
            // base.Cleanup follows last.
            if (_jobsVesselSubTab != null)
            {
                _jobsVesselSubTab.Cleanup();
                _jobsVesselSubTab = null;
            }

            if (_jobsOfficeSubTab != null)
            {
                _jobsOfficeSubTab.Cleanup();
                _jobsOfficeSubTab = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                _vesselId = null;
            }
            
            base.Cleanup();
        }
        #endregion
    }
}
