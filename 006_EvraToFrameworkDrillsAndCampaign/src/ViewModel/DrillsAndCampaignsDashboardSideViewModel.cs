using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine.Filters;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services.Default;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel
{
    public class DrillsAndCampaignsDashboardSideViewModel : BaseFilterViewModel
    {
        public Action ApplyFilterAction;

        private UserMenuItem _startParameter;

        #region Private Variables

        private string _vesselId;
        private string _vesselName;

        /// <summary>
        /// if <c>true</c> vessel office user vessel node will be shown at the beginning of the list
        /// <para>This will override the VesselFilters if true (if vessel office user with not site then
        /// my vessels with my office, my office and all vessels wil be shown)
        /// </para>
        /// </summary>
        private bool _showVesselOfficeUserFleetNode;

        /// <summary>
        /// if <c>true</c> trigger to not reenable the Initialise of the Vessel Filters when expanded like heritage
        /// </summary>
        private bool _customVesselsTreeInitialised;

        /// <summary>
        /// if <c>true</c> this instance of the framework is for a vessel office user
        /// with a site set on his profile
        /// <para>This will override the VesselFilters (if vessel office user with site, it will show my vessels)</para>
        /// </summary>
        private bool _isVesselOfficeUserView
        {
            get
            {
                // All three conditions must hold: a vessel user detail with a crew id, the
                // permission behind this security key, and the caller asking for the fleet node.
                // If any one fails, the full vessel search is shown instead.
                return VMService.ModuleService.VesselUserDetail != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselUserDetail.CrewId)
                       && VMService.ModuleService.GetSecurityKey(null, "49610780-5685-4A09-88AF-C547A1413B96").Permission &&
                       _showVesselOfficeUserFleetNode;
            }
        }

        /// <summary>
        /// The user's site id
        /// </summary>
        private string _userSitId
        {
            get
            {
                // Null when no vessel user detail is loaded, which makes
                // AddVesselOfficeUserFleetNode do nothing.
                return VMService.ModuleService.VesselUserDetail != null ? VMService.ModuleService.VesselUserDetail.SiteId : null;
            }
        }

        private VesselFilters _vessels;

        private CommonVesselLookupControlViewModel _vesselLookup;

        private bool _isVesselsOpen;
        private bool _isClearVisible;
        private bool _isVisible;
        private UserMenuItem _selectedMenuItem;

        #endregion Private Variables

        #region Properties

        /// <summary>
        /// Gets or sets the vessel filter view model
        /// <para>Vessel Filters is built as MVVM and loading time is fast. Better to retrieve Vessel from VesselFilters in any module for faster and better result</para>
        /// <para>If you still want to get the vessel from CommonVesselLookupControlViewModel, please provide a ClearDataAction for QuickFilterVM else the CommonVesselLookupControlViewModel will not be instantiated</para>
        /// </summary>
        public VesselFilters Vessels
        {
            get { return _vessels; }
            set { Set(() => Vessels, ref _vessels, value); }
        }

        /// <summary>
        /// Gets or sets the vessel lookup view model
        /// </summary>
        public CommonVesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        public bool IsVesselsOpen
        {
            get { return _isVesselsOpen; }
            set
            {
                // Set returns false when the value is unchanged, so setting the same open state
                // again does not re-run the tree initialisation.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }

        public bool IsClearVisible
        {
            get { return _isClearVisible; }
            set { Set(() => IsClearVisible, ref _isClearVisible, value); }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { Set(() => IsVisible, ref _isVisible, value); }
        }

        public UserMenuItem SelectedMenuItem
        {
            get { return _selectedMenuItem; }
            set { Set(() => SelectedMenuItem, ref _selectedMenuItem, value); }
        }

        /// <summary>
        /// Retrun true is the vessel filter search should be shown (opposite to _isVesselOfficeUserView)
        /// </summary>
        public bool ShowVesselSearchLookup
        {
            get
            {
                return !_isVesselOfficeUserView;
            }
        }

        #endregion Properties

        #region Commands

        /// <summary> 
        /// Get the close command
        /// </summary>
        private RelayCommand _closeCommand;

        /// <summary>
        /// Created lazily on first access; the command only hides the panel and does not clean
        /// anything up.
        /// </summary>
        public RelayCommand CloseCommand => _closeCommand ?? (_closeCommand = new RelayCommand(() => IsVisible = false));
        #endregion Commands

        #region Constructor

        /// <summary>
        /// Initialises a new instance of exposely for non designer usages
        /// <para>Once using this constructor, the framework will trigger a navigation to the view
        /// and start initialise bottom layers (Vessels lookup, dashboard tree, ...)</para>
        /// </summary>
        /// <param name="context">The context of the view</param>
        /// <param name="vesselId">The vesselId of current loaded vessel</param>
        /// <param name="vesselName">the name of the vessel</param>
        /// <param name="startParameter">The parameter passed from the module</param>
        /// <param name="showVesselOfficeUserFleetNode"><c>true</c> the vessel office user fleet node (if user with site
        /// ignored else myvessel, myoffice, allvessel)</param>
        public DrillsAndCampaignsDashboardSideViewModel(INavigationContext context, string vesselId, UserMenuItem startParameter,
            string vesselName, bool showVesselOfficeUserFleetNode = false) : base(context)
        {
            // These fields must be stored before Initialise runs, because _isVesselOfficeUserView
            // reads _showVesselOfficeUserFleetNode.
            _showVesselOfficeUserFleetNode = showVesselOfficeUserFleetNode;
            _startParameter = startParameter;
            _vesselId = vesselId;
            _vesselName = vesselName;
            Initialise();
        }

        /// <summary>
        /// Initialises a new instance of DashboardSideView for designer purpose
        /// </summary>
        public DrillsAndCampaignsDashboardSideViewModel()
            : base(NavigationContext.DesignContext())
        {
            // The parameterless constructor builds design-time data only; at run time it leaves
            // Vessels and VesselLookup null.
            if (IsInDesignMode)
            {
                VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);
                _vessels = new VesselFilters(NavigationContext.DesignContext(), true,
                    UserMenuItemType.Office);
                _vessels.Initialise();
            }
        }

        #endregion Constructor

        #region Event Handling

        /// <summary>
        /// occurs when the IsVesselsOpen property changes
        /// </summary>
        private void OnIsVesselsOpenChanged()
        {
            // don't initialise if it is already initialised or is busy
            if (_vessels != null && !_vessels.IsInitialised && !_customVesselsTreeInitialised)
            {
                // if the user is a vessel office user and the navigation is direct the first time
                // vessel will be fetched using MyVessel function. This happens when the dashboard
                // is not loaded the first time, so need to retrieve the tree
                if (_isVesselOfficeUserView && !IsVesselView)
                {
                    // Returns so that the full tree is never initialised on top of the user's own
                    // fleet node.
                    AddVesselOfficeUserFleetNode();
                    if (_customVesselsTreeInitialised)
                    {
                        return;
                    }
                }
                // The tree is loaded only once, on first opening, and only when no custom fleet
                // node has already replaced it.
                _vessels.Initialise();
            }
        }

        private void OnVesselValueChanged(object sender, EventArgs<IFilterItem> eventArgs)
        {
            if (Vessels != null && Vessels.SelectedItem != null
                && Vessels.SelectedItem.Entity != null)
            {
                // Clears the lookup selection so that only one of the two vessel sources drives
                // the filter at a time.
                VesselLookup.SelectedItem = null;
                SelectedMenuItem = Vessels.SelectedItem.Entity;
                RaiseFilterChange();
            }
        }

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                if (Vessels != null && Vessels.SelectedItem != null)
                {
                    // Deselects the tree node for the same reason, keeping the tree and the lookup
                    // mutually exclusive.
                    Vessels.SelectedItem.IsSelected = false;
                }
                // The lookup gives a vessel id and name only, so a vessel-type menu item is built
                // to match what the tree selection supplies.
                SelectedMenuItem = new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.Vessel,
                    Identifier = selectedItem.Entity.VesselId,
                    DisplayText = selectedItem.Entity.VesselName,
                };
                RaiseFilterChange();
            }
        }

        #endregion Event Handling

        #region Public Methods

        /// <summary>
        /// Performs initialisation of the module for types which uses the constructor
        /// </summary>
        public void Initialise()
        {
            AddIsBusy();
            // The Initialised handler is attached before Initialise is called, so the completion
            // of the first load is not missed.
            Vessels = new VesselFilters(NavigationContext, true, UserMenuItemType.Favorites, UserMenuItemType.Fleet);
            _vessels.Initialised += VesselTreeInitialised;
            Vessels.IsVesselWithoutCoyRequired = 1;
            // if the user is a vessel office user and there is no preselected vessel
            // then get only vessel assigned to that user
            if (_isVesselOfficeUserView && !IsVesselView)
            {
                // For an office user with no preselected vessel, the list is limited to a custom
                // fleet node and the full tree is left unloaded.
                AddVesselOfficeUserFleetNode();
            }
            else
            {
                Vessels.Initialise();
            }
            VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);
            // ApplyFilterAction is normally still null here, because it is assigned only after
            // construction, so this call usually does nothing.
            RaiseFilterChange();
            // Attached after the first initialisation, so a selection made during the initial load
            // raises no filter change.
            Vessels.ValueChanged += OnVesselValueChanged;
            RemoveIsBusy();
        }

        /// <summary>
        /// Invoke when the vessel tree has been initialiased
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void VesselTreeInitialised(object sender, EventArgs eventArgs)
        {
            // Fire-and-forget: an async void handler is avoided, but exceptions in the returned
            // task go unobserved.
            Task taskVesselTreeLoad = VesselTreeInitialisedAsync();
        }

        private async Task VesselTreeInitialisedAsync()
        {
            AddIsBusy();
            try
            {
                // The office node is replaced first, and the additional nodes are then awaited
                // onto the adjusted tree.
                SharedFunctions.ReplaceOfficeNodeAddTechnicalOfficeNode(NavigationContext, Vessels);
                await SharedFunctions.GetAdditionalVesselTreeNode(NavigationContext, Vessels);
            }
            finally
            {
                // The finally block keeps the busy count balanced even when tree loading throws.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Add Vessel Node Function that searches for the vessel assigned to the Vessel Office user
        /// and shows them as a node. This will also remove all the other vessel nodes for
        /// the Vessel Office User
        /// </summary>
        private void AddVesselOfficeUserFleetNode()
        {
            // Without a site id no node is added and _customVesselsTreeInitialised stays false, so
            // opening the panel later loads the full tree.
            if (!string.IsNullOrWhiteSpace(_userSitId))
            {
                // The matching RemoveIsBusy runs only from OnFilteringCompleted; if filtering
                // never completes, the view stays busy.
                AddIsBusy();
                var vessels = Vessels;
                var userFilter = new UserVesselFilterItem(NavigationContext, null,
                    new UserMenuItem()
                    {
                        DisplayText = "My Fleets",
                        HasChildren = true,
                        Identifier = null,
                        UserMenuItemType = UserMenuItemType.VesselOfficeUserNode,
                    }, _userSitId) { IsExpanded = true };
                // after filtering the vessel tree reset the control to closed only if the users navigate directly at the first time when the tree
                // is not initialised
                userFilter.OnFleetNodeLoaded = OnFleetLoaded;
                // remove the busy indicator only for the user fleet
                userFilter.OnFilteringCompleted = () => { RemoveIsBusy(); };
                vessels.Add(userFilter);

                // Marks the tree as custom so that OnIsVesselsOpenChanged never initialises the
                // full vessel list over it.
                _customVesselsTreeInitialised = true;
            }
        }

        /// <summary>
        /// Sets the open state of the control to false append on fleet loaded the first time this only
        /// happens when the user navigates directly and the the Userfleet node is triggered. This implement
        /// when user with office is navigating directly (not selecting vessel first on home)
        /// </summary>
        private void OnFleetLoaded()
        {
            // Closing the panel goes through the IsVesselsOpen setter; since the tree is already
            // marked custom, nothing reloads.
            IsVesselsOpen = false;
        }

        #endregion Public Methods

        #region Public Overrides

        protected override void RaiseFilterChange()
        {
            // Does nothing until a caller assigns ApplyFilterAction.
            ApplyFilterAction?.Invoke();
        }

        protected override void OnSearch(string searchText)
        {
            IsClearVisible = true;
        }

        public override void Cleanup()
        {
            _startParameter = null;
            if (ApplyFilterAction != null)
            {
                // Each subscriber is removed before the field is nulled, so no handler stays
                // reachable after cleanup.
                foreach (var handler in ApplyFilterAction.GetInvocationList())
                {
                    ApplyFilterAction -= (Action)handler;
                }

                ApplyFilterAction = null;
            }
            if (Vessels != null)
            {
                // The handler is detached before Cleanup, so a late Initialised event does not
                // reach a disposed model.
                _vessels.Initialised -= VesselTreeInitialised;
                Vessels.Cleanup();
                Vessels = null;
            }
            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                VesselLookup = null;
            }
            base.Cleanup();
        }

        #endregion Public Overrides
    }
}
