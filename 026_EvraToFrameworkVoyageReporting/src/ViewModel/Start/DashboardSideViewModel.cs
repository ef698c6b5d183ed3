/*
 * Side panel of the dashboard that offers two ways to choose a filter: a vessel tree of inspection
 * companies and vessels, and a vessel lookup list. A choice in either one clears the other and is
 * stored in SelectedMenuItem. RaiseFilterChange then calls ApplyFilterAction so the owner can
 * reload. The constructor creates a DashboardFilterCollectionViewModel and then calls Initialise,
 * which builds the tree and the lookup; when the tree reports Initialised, extra office and vessel
 * nodes are added. GetSelectedNode and GetSelectedVessel let the owner read whichever choice is
 * current, and Cleanup detaches the handlers and drops both selectors.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    using System;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Model;
    using EvraTo.Framework.Common.Module.ViewModel.Filters;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

    public class DashboardSideViewModel : BaseFilterViewModel
    {
        #region Public Members

        /// <summary>
        /// Called by RaiseFilterChange; while it is null, filter changes have no effect outside
        /// this view model.
        /// </summary>
        public Action ApplyFilterAction;

        #endregion Public Members

        #region Private Members

        private UserMenuItem _startParameter;
        private string _vesselId;
        private string _vesselName;
        private VesselFilters _vessels;
        private CommonVesselLookupControlViewModel _vesselLookup;
        private bool _isVesselsOpen;
        private bool _isClearVisible;
        private DashboardFilterCollectionViewModel _vesselFilters;
        private bool _isVisible;
        private UserMenuItem _selectedMenuItem;

        #endregion Private Members

        #region Properties

        public VesselFilters Vessels
        {
            get { return this._vessels; }
            set { this.Set(() => this.Vessels, ref this._vessels, value); }
        }

        public CommonVesselLookupControlViewModel VesselLookup
        {
            get { return this._vesselLookup; }
            set
            {
                this.Set(() => this.VesselLookup, ref this._vesselLookup, value);
            }
        }

        public bool IsVesselsOpen
        {
            get { return this._isVesselsOpen; }
            set
            {
                // Set returns true only when the value really changed, so the tree is initialised
                // at most once, on the first real change, if it has not been initialised already.
                if (this.Set(() => this.IsVesselsOpen, ref this._isVesselsOpen, value))
                {
                    this.OnIsVesselsOpenChanged();
                }
            }
        }

        public bool IsClearVisible
        {
            get { return this._isClearVisible; }
            set { this.Set(() => this.IsClearVisible, ref this._isClearVisible, value); }
        }

        public DashboardFilterCollectionViewModel VesselFilters
        {
            get { return this._vesselFilters; }
            set { this.Set(() => this.VesselFilters, ref this._vesselFilters, value); }
        }

        public bool IsVisible
        {
            get { return this._isVisible; }
            set { this.Set(() => this.IsVisible, ref this._isVisible, value); }
        }

        public UserMenuItem SelectedMenuItem
        {
            get { return this._selectedMenuItem; }
            set { this.Set(() => this.SelectedMenuItem, ref this._selectedMenuItem, value); }
        }

        private RelayCommand _closeCommand;

        public RelayCommand CloseCommand
        {
            // This only hides the panel; no selection is cleared.
            get { return this._closeCommand ?? (this._closeCommand = new RelayCommand(() => this.IsVisible = false)); }
        }

        #endregion Properties

        public DashboardSideViewModel(INavigationContext context, string vesselId, UserMenuItem startParameter, string vesselName)
            : base(context)
        {
            // The filter collection is created and initialised before the start fields are stored
            // and before Initialise runs.
            this.VesselFilters = CustomInternalCreateFilters();
            this._startParameter = startParameter;
            this._vesselId = vesselId;
            this._vesselName = vesselName;
            this.Initialise();
        }

        /// <summary>
        /// Parameterless constructor for the designer; outside design mode it leaves the tree, the
        /// lookup and the filter collection null.
        /// </summary>
        public DashboardSideViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (this.IsInDesignMode)
            {
                this.VesselLookup = new CommonVesselLookupControlViewModel(this.NavigationContext, this.VesselLookup_SelectedItemChanged, true);
                this.VesselFilters = new DashboardFilterCollectionViewModel(
                   this.NavigationContext);

                UserMenuItemType[] userTypes = { Framework.Common.Module.ViewModel.Filters.VesselFilters.OfficeCondition};
                this._vessels = new VesselFilters(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), true, userTypes);
                this._vessels.Initialise();
            }
        }

        public FilterItemTree<UserMenuItem> GetSelectedNode()
        {
            // Returns the node only while it is still marked selected. A pick in the lookup clears
            // IsSelected, so after that this returns null even though Vessels.SelectedItem is
            // still set.
            return this.Vessels != null && this.Vessels.SelectedItem != null && this.Vessels.SelectedItem.IsSelected
                ? this.Vessels.SelectedItem
                : null;
        }

        public UserMenuItem GetSelectedVessel()
        {
            // Returns SelectedMenuItem only while the lookup has a selection. A pick in the tree
            // clears the lookup selection, so a tree choice is read through GetSelectedNode
            // instead.
            return this._vesselLookup != null && this._vesselLookup.SelectedItem != null && this.SelectedMenuItem != null
                ? this.SelectedMenuItem
                : null;
        }

        #region Private Methods

        private void OnIsVesselsOpenChanged()
        {
            if (this._vessels != null && !this._vessels.IsInitialised)
            {
                this._vessels.Initialise();
            }
        }

        void VesselsOnValueChanged(object sender, Common.Events.EventArgs<IFilterItem> eventArgs)
        {
            // Clearing the lookup first keeps only one of the two selectors active.
            // SelectedMenuItem then takes the tree node's entity.
            if (this.Vessels != null && this.Vessels.SelectedItem != null && this.Vessels.SelectedItem.Entity != null)
            {
                // De-select commission lookup.
                this.VesselLookup.SelectedItem = null;

                this.SelectedMenuItem = this.Vessels.SelectedItem.Entity;

                this.RaiseFilterChange();
            }
        }

        private void VesselTreeInitialised(object sender, EventArgs eventArgs)
        {
            // The task is not awaited, so the event returns before the extra nodes are loaded; the
            // busy counter covers the load.
            this.VesselTreeInitialisedAsync();
        }

        private async Task VesselTreeInitialisedAsync()
        {
            this.AddIsBusy();

            try
            {
                // The office node is replaced synchronously before the awaited call adds further
                // nodes to the same tree.
                SharedFunctions.ReplaceOfficeNodeAddTechnicalOfficeNode(this.NavigationContext, this.Vessels);
                await SharedFunctions.GetAdditionalVesselTreeNode(this.NavigationContext, this.Vessels);
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        #endregion Private Methods

        #region Private Methods

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // De-select vessel filter.
                if (this.Vessels != null
                    && this.Vessels.SelectedItem != null)
                {
                    this.Vessels.SelectedItem.IsSelected = false;
                }

                // The lookup entry is turned into a VESSEL menu item, so both selectors give the
                // owner the same type through SelectedMenuItem.
                this.SelectedMenuItem = new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.VESSEL,
                    Identifier = selectedItem.Entity.VesselId,
                    DisplayText = selectedItem.Entity.VesselName
                };

                this.RaiseFilterChange();
            }
        }

        #endregion Private Methods

        #region Overrides

        /// <summary>
        /// Initialised is attached before Initialise so that the step adding extra nodes is not
        /// missed. ValueChanged is attached only after the first RaiseFilterChange, so loading the
        /// tree does not trigger a filter change through that handler.
        /// </summary>
        public void Initialise()
        {
            this.AddIsBusy();
            UserMenuItemType[] userTypes = {
                Framework.Common.Module.ViewModel.Filters.VesselFilters.InspectionCompany,
                Framework.Common.Module.ViewModel.Filters.VesselFilters.Vessel
            };
            Vessels = new VesselFilters(
                this.NavigationContext,
                true,
                userTypes
                );
           
            this.Vessels.Initialised += this.VesselTreeInitialised;
            this.Vessels.IsVesselWithoutCoyRequired = 1;

            this.Vessels.Initialise();

            this.VesselLookup = new CommonVesselLookupControlViewModel(
                this.NavigationContext,
                this.VesselLookup_SelectedItemChanged,
                true);

            // When Initialise runs from the constructor, ApplyFilterAction cannot have been
            // assigned yet, so this call does nothing at that point.
            this.RaiseFilterChange();
            this.Vessels.ValueChanged += this.VesselsOnValueChanged;

            this.RemoveIsBusy();
        }

        private DashboardFilterCollectionViewModel CustomInternalCreateFilters()
        {
            DashboardFilterCollectionViewModel result = this.CustomCreateFilters(this.NavigationContext);

            if (result != null)
            {
                // Initialise is called only if the collection is not initialised yet, so a
                // collection that is already set up is not loaded a second time.
                if (!result.IsInitialised)
                {
                    result.Initialise();
                }
            }

            return result;
        }

        protected DashboardFilterCollectionViewModel CustomCreateFilters(INavigationContext navigationContext)
        {
            var dashboardFilterCollection = new DashboardFilterCollectionViewModel(navigationContext);
            // This subscription is removed again in Cleanup before the collection is cleaned up.
            dashboardFilterCollection.RefreshDashboardList += this.RefreshVoyageReportingListView;

            return dashboardFilterCollection;
        }

        private void RefreshVoyageReportingListView(FilterItemTree<UserMenuItem> item, string office)
        {
        }

        protected override void RaiseFilterChange()
        {
            // Overrides the base behaviour so every filter change goes to the owner's callback.
            if (this.ApplyFilterAction != null)
            {
                this.ApplyFilterAction();
            }
        }

        protected override void OnSearch(string searchText)
        {
            // Searching only shows the clear button.
            this.IsClearVisible = true;
        }
        #endregion Overrides
        public override void Cleanup()
        {
            if (this._vesselFilters != null)
            {
                this._vesselFilters.RefreshDashboardList -= this.RefreshVoyageReportingListView;
                this._vesselFilters.Cleanup();
                this._vesselFilters = null;
            }
            if (this.ApplyFilterAction != null)
            {
                this.ApplyFilterAction = null;
            }
            if (this._startParameter != null)
            {
                this._startParameter = null;
            }
            if (this.Vessels != null)
            {
                // Initialised is detached before the tree is cleaned up, so the tree stops
                // referring to this instance.
                this.Vessels.Initialised -= this.VesselTreeInitialised;

                this.Vessels.Cleanup();
                this.Vessels = null;
            }

            if (this.VesselLookup != null)
            {
                this.VesselLookup.Cleanup();
                this.VesselLookup = null;
            }

            base.Cleanup();
        

        }
    }
}
