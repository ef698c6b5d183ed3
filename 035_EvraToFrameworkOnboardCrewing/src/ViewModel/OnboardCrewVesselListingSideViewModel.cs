/*
 * Drives a side panel for choosing a vessel filter, either from a vessel tree or from a vessel
 * search lookup, and reports each choice to its owner through ApplyFilterAction. Initialise builds
 * the tree, or for a vessel office user only a fleet node for the user's site, creates the lookup
 * and subscribes to tree selection changes. Whichever source the user picks last wins: a tree pick
 * clears the lookup, a lookup pick deselects the tree node, and both store the result in
 * SelectedMenuItem before raising the filter change.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine.Filters;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Threading.Tasks;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.OnboardCrewing.ViewModel
{
    /// <summary>
    /// Displays the vessel tree and corresponding vessel lookup.
    /// </summary>
    public class OnboardCrewVesselListingSideViewModel : BaseFilterViewModel
    {
        #region Fields
        /// <summary>
        /// Assigned by the owner after construction and invoked on every filter change; Cleanup
        /// clears it.
        /// </summary>
        public Action ApplyFilterAction;
        /// <summary>
        /// Hold the flag that indicates whether to show the fleet node for users of vessel office where the site id is connected to
        /// </summary>
        private readonly bool _showVesselOfficeUserFleetNode;
        /// <summary>
        /// Re-evaluated on every read: true only when a vessel user detail with a non-blank CrewId
        /// exists, the security key check grants permission and the constructor flag was true; if
        /// any one fails, the normal tree and a visible lookup are used.
        /// </summary>
        private bool _isVesselOfficeUserView =>
                                                 (VMService.ModuleService.VesselUserDetail != null
                                                && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselUserDetail.CrewId))
                                                && VMService.ModuleService.GetSecurityKey(null, "49610780-5685-4A09-88AF-C547A1413B96").Permission
                                                && _showVesselOfficeUserFleetNode;
        /// <summary>
        /// Null when there is no vessel user detail, which stops the fleet node from being added.
        /// </summary>
        private string _userSitId => VMService.ModuleService.VesselUserDetail != null ? VMService.ModuleService.VesselUserDetail.SiteId : null;

        /// <summary>
        /// Set once the fleet node has been added, so opening or closing the section later does not
        /// build the tree again.
        /// </summary>
        private bool _customVesselsTreeInitialised;

        #endregion

        #region Properties
        private VesselFilters _vessels;
        public VesselFilters Vessels
        {
            get => _vessels;
            set => Set(() => Vessels, ref _vessels, value);
        }

        private CommonVesselLookupControlViewModel _vesselLookup;
        public CommonVesselLookupControlViewModel VesselLookup
        {
            get => _vesselLookup;
            set => Set(() => VesselLookup, ref _vesselLookup, value);
        }

        private UserMenuItem _selectedMenuItem;

        public UserMenuItem SelectedMenuItem
        {
            get => _selectedMenuItem;
            set => Set(() => SelectedMenuItem, ref _selectedMenuItem, value);
        }

        private bool _isVesselsOpen;
        /// <summary>
        /// Flag to track if the vessel section is expanded
        /// </summary>
        public bool IsVesselsOpen
        {
            get => _isVesselsOpen;
            set
            {
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }

        private bool _isClearVisible;
        /// <summary>
        /// Flag to track if the clear filter button needs to be visible.
        /// </summary>
        public bool IsClearVisible
        {
            get => _isClearVisible;
            set => Set(() => IsClearVisible, ref _isClearVisible, value);
        }

        private bool _isVisible;
        public bool IsVisible
        {
            get => _isVisible;
            set => Set(() => IsVisible, ref _isVisible, value);
        }

        public bool ShowVesselSearchLookup => !_isVesselOfficeUserView;

        #endregion

        #region Command Properties

        private RelayCommand _closeCommand;
        public RelayCommand CloseCommand
            => _closeCommand ?? (_closeCommand = new RelayCommand(() => IsVisible = false));

        #endregion

        #region Constructors

        /// <summary>
        /// The flag is stored before Initialise because _isVesselOfficeUserView reads it there.
        /// </summary>
        public OnboardCrewVesselListingSideViewModel(INavigationContext context, bool showVesselOfficeUserFleetNode = false) : base(context)
        {
            _showVesselOfficeUserFleetNode = showVesselOfficeUserFleetNode;
            Initialise();
        }

        public OnboardCrewVesselListingSideViewModel() : base(NavigationContext.DesignContext())
        {
            // Designer-only data: the tree is filled with administrator items and no handlers are
            // attached, since Initialise is not called.
            if (IsInDesignMode)
            {
                VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, null, true);
                _vessels = new VesselFilters(NavigationContext.DesignContext(), true, UserMenuItemType.ADMINISTRATOR);
                _vessels.Initialise();
            }
        }

        public void Initialise()
        {
            AddIsBusy();
            // On the first call Vessels is still null here, so the change handler does nothing and
            // the tree is built further down instead.
            IsVesselsOpen = true;
            Vessels = new VesselFilters(NavigationContext, true, UserMenuItemType.OTHER_FLEET, UserMenuItemType.TECHNICAL);
            // Attached before the tree is initialised below, so the handler is in place whenever
            // the event fires.
            Vessels.Initialised += VesselTreeInitialised;

            Vessels.IsVesselWithoutCoyRequired = 1;

            // A vessel office user outside vessel view gets only the site's fleet node instead of
            // the full tree.
            if (_isVesselOfficeUserView && !IsVesselView)
            {
                AddVesselOfficeUserFleetNode();
            }
            else
            {
                Vessels.Initialise();
            }
            
            VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);
            // When reached from the constructor, ApplyFilterAction cannot have been assigned yet,
            // so this invoke does nothing then.
            RaiseFilterChange();
            Vessels.ValueChanged += VesselsOnValueChanged;
            RemoveIsBusy();

        }
        #endregion

        #region Methods


        /// <summary>
        /// Adds nothing when the site id is blank, leaving _customVesselsTreeInitialised false so a
        /// later open can try again. Otherwise the node is added expanded, and the busy count taken
        /// here is released by its OnFilteringCompleted callback.
        /// </summary>
        private void AddVesselOfficeUserFleetNode()
        {
            if (!string.IsNullOrWhiteSpace(_userSitId))
            {
                AddIsBusy();
                Vessels.Add(new UserVesselFilterItem(NavigationContext, null,
                    new UserMenuItem
                 {
                        DisplayText = "My Fleets",
                        HasChildren = true,
                        Identifier = null,
                        UserMenuItemType = UserMenuItemType.USER_OFFICE
                    }
                    , _userSitId)
                { IsExpanded = true, 
                    OnFleetNodeLoaded = OnFleetLoaded,
                    OnFilteringCompleted = () => {
                        RemoveIsBusy();
                    }
                });

                _customVesselsTreeInitialised = true;
            }
        }

        private void OnFleetLoaded()
        {
            IsVesselsOpen = false;
        }

        /// <summary>
        /// With no action assigned, the change is dropped.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            ApplyFilterAction?.Invoke();
        }

        /// <summary>
        /// Any search, whatever its text, makes the clear button visible.
        /// </summary>
        protected override void OnSearch(string searchText)
        {
            IsClearVisible = true;
        }

        /// <summary>
        /// Runs on both opening and closing, but builds the tree only while it is neither
        /// initialised nor replaced by the custom fleet node.
        /// </summary>
        private void OnIsVesselsOpenChanged()
        {
            if(Vessels != null && !Vessels.IsInitialised && !_customVesselsTreeInitialised)
            {
                if (_isVesselOfficeUserView && !IsVesselView)
                {
                    AddVesselOfficeUserFleetNode();
                }
                else
                {
                    Vessels.Initialise();
                }
            }
        }

        private void VesselsOnValueChanged(object sender, EventArgs<IFilterItem> eventArgs)
        {
            if (Vessels != null && Vessels.SelectedItem != null && Vessels.SelectedItem.Entity != null)
            {
        
                // Passes for ADMINISTRATOR, SERIAL_GROUP_FLEET_VESSELS or VESSEL nodes and ignores
                // every other type. For example a TECHNICAL node makes both inequalities true, the
                // negation false, and it is not VESSEL, so the selection is dropped.
                if (!(Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.ADMINISTRATOR &&
                    Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.SERIAL_GROUP_FLEET_VESSELS) || Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.VESSEL)
                {
                    // Clearing the lookup leaves the tree as the only active source of the filter.
                    VesselLookup.SelectedItem = null;
                    SelectedMenuItem = Vessels.SelectedItem.Entity;
                    RaiseFilterChange();
                }
            }
        }
        /// <summary>
        /// The event handler returns void, so the returned task is not awaited here.
        /// </summary>
        private void VesselTreeInitialised(object sender, EventArgs eventArgs)
        {
            VesselTreeInitialisedAsync();
        }

        private async Task VesselTreeInitialisedAsync()
        {
           await ReplaceOfficeNodes();
        }


        /// <summary>
        /// Office nodes are replaced first and the additional nodes then loaded into the same tree;
        /// the finally releases the busy count even if either call throws.
        /// </summary>
        private async Task ReplaceOfficeNodes()
        {
            AddIsBusy();
            try
            {
                SharedFunctions.ReplaceOfficeNodeAddTechnicalOfficeNode(NavigationContext, Vessels);
                await SharedFunctions.GetAdditionalVesselTreeNode(NavigationContext, Vessels);
            }
            finally
            {
                RemoveIsBusy();
            }
        }
    
        /// <summary>
        /// A null selection or one without an entity is ignored. Otherwise the tree node is
        /// deselected and a VESSEL menu item is built from the lookup's vessel id and name, so both
        /// pick paths hand the owner the same kind of item.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                if(Vessels != null && Vessels.SelectedItem != null)
                {
                    Vessels.SelectedItem.IsSelected = false;
                }

                SelectedMenuItem = new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.VESSEL,
                    Identifier = selectedItem.Entity.VesselId,
                    DisplayText =  selectedItem.Entity.VesselName
                };

                RaiseFilterChange();
            }
        }
        #endregion

        /// <summary>
        /// Handlers are detached before the tree and lookup are cleaned up and dropped, and the
        /// base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (ApplyFilterAction != null)
            {
                ApplyFilterAction = null;
            }
            if (Vessels != null)
            {
                _vessels.Initialised -= VesselTreeInitialised;
                Vessels.ValueChanged -= VesselsOnValueChanged;
                Vessels.Cleanup();
                Vessels = null;
            }
            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                VesselLookup = null;
            }
            if(_selectedMenuItem != null)
            {
                _selectedMenuItem = null;
            }
            _closeCommand = null;
            base.Cleanup();
        }
    }
}
