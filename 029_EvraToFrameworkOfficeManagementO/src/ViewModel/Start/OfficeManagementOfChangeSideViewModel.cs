/*
 * Drives a side filter panel in which a vessel tree and a vessel lookup let the user pick a
 * vessel; each pick rebuilds a Status and a Type multi-select group inside Filter and then calls
 * ApplyFilterAction so the owner can reload. Initialise must run before any selection handler,
 * because it creates the tree, the lookup and the _filter group that CreateFilters fills. Both
 * selection paths write the same _vesselId, SelectedMenuItem and filter fields, and each clears
 * the other path's selection so only one source looks active. Start parameters decide which
 * checkboxes begin ticked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Command;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

using MarineLookup = EvraTo.Framework.Common.Model.MarineLookup;
using EvraTo.Framework.Common.Module.Model;

using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class OfficeManagementOfChangeSideViewModel : BaseFilterViewModel
    {
        /// <summary>
        /// Called by RaiseFilterChange. It is a public field that the owner assigns after
        /// construction, so any filter change raised from inside a constructor finds it null and
        /// does nothing.
        /// </summary>
        public Action ApplyFilterAction;

        private string _vesselId;
        /// <summary>
        /// Kept only when the caller's start parameter names a selected vessel; CreateMocType and
        /// CreateFilters read it to choose the initial ticks, and Cleanup releases it.
        /// </summary>
        private OfficeManagementOfChangeStartParameters _startParameter;
        private MenuItemMultiSelection _typeList;
        private MenuItemMultiSelection _statusFilter;
        /// <summary>
        /// Status entries used to build the Status menu; the first constructor fills it from its
        /// argument, and when it is null or empty CreateFilters builds no Status menu.
        /// </summary>
        private List<MarineLookup> _mocStatus;
        /// <summary>
        /// Rebuilt by GetMOCTypeDetails on every CreateFilters call, so it always holds the two
        /// fixed type entries before the Type menu is built.
        /// </summary>
        private List<Lookup> _mocType;
        /// <summary>
        /// Widens which tree nodes count as a selection and stops CreateFilters from raising its
        /// own filter change.
        /// </summary>
        private bool _isFromMOCLandingPage;

        #region Filters

        private UserMenuItem _selectedMenuItem;
        public UserMenuItem SelectedMenuItem
        {
            get { return _selectedMenuItem; }
            set { Set(() => SelectedMenuItem, ref _selectedMenuItem, value); }
        }
        private VesselFilters _vessels;
        public VesselFilters Vessels
        {
            get { return _vessels; }
            set { Set(() => Vessels, ref _vessels, value); }
        }
        private CommonVesselLookupControlViewModel _vesselLookup;
        public CommonVesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }
        private bool _isVesselsOpen;
        public bool IsVesselsOpen
        {
            get { return _isVesselsOpen; }
            set
            {
                // Set returns true only when the value really changes, so assigning the same value
                // again does not repeat the lazy tree initialisation.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }

        private bool _isClearVisible;
        public bool IsClearVisible
        {
            get { return _isClearVisible; }
            set { Set(() => IsClearVisible, ref _isClearVisible, value); }
        }

        private MenuItemGroup _filter;
        public MenuItemGroup Filter { get { return _filter; } }

        #endregion

        #region Command

        private RelayCommand _closeCommand;
        public RelayCommand CloseCommand
        {
            // Created on first use and closes the panel through the property rather than the
            // field, so the change is notified and OnIsVesselsOpenChanged runs.
            get { return _closeCommand ?? (_closeCommand = new RelayCommand(() => { IsVesselsOpen = false; })); }
        }

        #endregion

        #region Constructor
        public OfficeManagementOfChangeSideViewModel(INavigationContext context, string vesselId, OfficeManagementOfChangeStartParameters startParameter, bool isFromMOCLandingPage, List<MarineLookup> statusList)
            : base(context)
        {
            _mocStatus = statusList;
            // With a selected vessel, storing the parameter and id before Initialise lets
            // Initialise build the filters at once; without one, no filters are built and the
            // panel starts open so a vessel can be picked.
            if (startParameter != null && startParameter.SelectedVessel != null)
            {
                _startParameter = startParameter;
                _vesselId = vesselId;
                Initialise();
            }
            else
            {
                Initialise();
                // Written to the field, not the property, so no change notification is raised and
                // OnIsVesselsOpenChanged does not run here.
                _isVesselsOpen = true;
            }
            // Assigned after Initialise, so a CreateFilters call made during construction still
            // sees false and raises the filter change, which is a no-op here because
            // ApplyFilterAction is still null.
            _isFromMOCLandingPage = isFromMOCLandingPage;
        }

        /// <summary>
        /// The landing page's side panel: the tree and lookup are built, so a vessel can be picked
        /// for the dashboard.
        /// </summary>
        public OfficeManagementOfChangeSideViewModel(INavigationContext context) : base(context)
        {
            _isFromMOCLandingPage = true;
            Initialise();
        }

        public OfficeManagementOfChangeSideViewModel()
            : base(NavigationContext.DesignContext())
        {
            // The designer context gets only a populated vessel tree; no lookup, filters or event
            // handlers are created.
            if (IsInDesignMode)
            {
                _vessels = new VesselFilters(NavigationContext.DesignContext(), true, UserMenuItemType.TechnicalOffice);
                _vessels.Initialise();
            }
        }
        #endregion

        protected override void RaiseFilterChange()
        {
            if (ApplyFilterAction != null)
            {
                ApplyFilterAction();
            }
        }

        protected override void OnSearch(string searchText)
        {
            // Any search text shows the clear button; the search itself is left to the base class.
            IsClearVisible = true;
        }

        protected override void OnClearSearch()
        {
            IsClearVisible = false;
            // Resetting SearchText after hiding the button returns the panel to its unsearched
            // state.
            SearchText = "";
        }

        private void OnIsVesselsOpenChanged()
        {
            // Builds the tree lazily when the panel is opened, and only if it has not already been
            // initialised.
            if (_vessels != null && !_vessels.IsInitialised)
            {
                _vessels.Initialise();
            }
        }
        private void VesselsOnValueChanged(object sender, Framework.Common.Events.EventArgs<Framework.Common.Model.IFilterItem> eventArgs)
        {
            // Ignores changes that leave no entity selected, such as a cleared selection.
            if (Vessels != null && Vessels.SelectedItem != null && Vessels.SelectedItem.Entity != null)
            {
                if (_isFromMOCLandingPage == true)
                {
                    // From the landing page any node except the five grouping types (Fleet,
                    // Office, VesselSuite, VesselManagement, Vessels) is accepted, so office-level
                    // nodes can drive the filters too; otherwise only Vessel nodes are.
                    if (Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.Fleet
                    && Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.Office
                    && Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.VesselSuite
                    && Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.VesselManagement
                    && Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.Vessels)
                    {
                        // Clears the lookup so it does not show a different vessel from the tree;
                        // VesselLookup_SelectedItemChanged ignores a null item, so no second
                        // rebuild follows.
                        VesselLookup.SelectedItem = null;
                        SelectedMenuItem = Vessels.SelectedItem.Entity;

                        // The node's Identifier becomes the vessel id; an empty one leaves the
                        // previous filter menus in place but the owner is still notified below.
                        _vesselId = SelectedMenuItem.Identifier;
                        if (!string.IsNullOrEmpty(_vesselId))
                        {
                            CreateFilters();
                        }

                        //-- Select Status
                        if (_statusFilter != null && _statusFilter.Items != null && _statusFilter.Items.Any() && _statusFilter != null)
                        {
                            // Flags the Status menu as having nothing ticked, for example when a
                            // dashboard status matches none of the listed entries and every
                            // checkbox starts unchecked.
                            _statusFilter.IsZeroItemsSelected = !_statusFilter.Items.Any(x => x.IsChecked == true);
                        }

                        RaiseFilterChange();
                    }
                }
                else
                {
                    // Outside the landing page only an individual vessel node changes the filters;
                    // clicks on grouping nodes are ignored.
                    if (Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.Vessel)
                    {
                        VesselLookup.SelectedItem = null;
                        SelectedMenuItem = Vessels.SelectedItem.Entity;

                        _vesselId = SelectedMenuItem.Identifier;
                        if (!string.IsNullOrEmpty(_vesselId))
                        {
                            CreateFilters();
                        }

                        //-- Select Status
                        if (_statusFilter != null && _statusFilter.Items != null && _statusFilter.Items.Any() && _statusFilter != null)
                        {
                            _statusFilter.IsZeroItemsSelected = !_statusFilter.Items.Any(x => x.IsChecked == true);
                        }

                        RaiseFilterChange();
                    }
                }
            }
        }

        private void VesselTreeInitialised(object sender, EventArgs eventArgs)
        {
            #pragma warning disable CS4014
            VesselTreeInitialisedAsync();
            #pragma warning restore CS4014
        }



        private async Task VesselTreeInitialisedAsync()
        {
            // The busy counter is raised before the tree is reshaped and lowered in finally, so an
            // exception in either shared call still clears the busy state.
            AddIsBusy();
            try
            {
                // Swaps the office node for a technical office node first, and then awaits the
                // extra nodes being added to the same tree.
                SharedFunctions.ReplaceOfficeNodeAddTechnicalOfficeNode(NavigationContext, Vessels);
                await SharedFunctions.GetAdditionalVesselTreeNode(NavigationContext, Vessels);
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        // Vessels

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // A null item, which the tree path produces when it clears the lookup, is ignored.
            if (selectedItem != null && selectedItem.Entity != null)
            {
                if (Vessels != null && Vessels.SelectedItem != null)
                {
                    // Deselects the tree node so the tree and the lookup never both show a
                    // selection.
                    Vessels.SelectedItem.IsSelected = false;
                }
                // Lookup results carry only an id and a name, so a Vessel-type menu item is built
                // from them to match what the tree path stores in SelectedMenuItem.
                SelectedMenuItem = new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.Vessel,
                    Identifier = selectedItem.Entity.VesselId,
                    DisplayText = selectedItem.Entity.VesselName
                };

                _vesselId = SelectedMenuItem.Identifier;
                if (!string.IsNullOrEmpty(_vesselId))
                {
                    CreateFilters();
                }

                //-- Select Status
                if (_statusFilter != null && _statusFilter.Items != null && _statusFilter.Items.Any() && _statusFilter != null)
                {
                    _statusFilter.IsZeroItemsSelected = !_statusFilter.Items.Any(x => x.IsChecked == true);
                }

                RaiseFilterChange();
            }
        }
        public void Initialise()
        {
            // Raises the busy counter while the tree and lookup are created; the counter is
            // lowered at the end of the method.
            AddIsBusy();
            Vessels = new VesselFilters(NavigationContext, true, UserMenuItemType.TechnicalOffice, UserMenuItemType.Office);
            // Subscribed before Vessels.Initialise is called, so an Initialised event raised
            // during that call still reaches VesselTreeInitialised.
            _vessels.Initialised += VesselTreeInitialised;
            Vessels.Initialise();

            // The lookup reports picks through VesselLookup_SelectedItemChanged, the second way to
            // choose a vessel besides the tree.
            VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);
            RaiseFilterChange();

            // Attached only after the tree has been initialised, so selection changes raised
            // synchronously while the tree loads are not handled.
            Vessels.ValueChanged += VesselsOnValueChanged;

            // Created before CreateFilters, which clears and then adds to this group's Items.
            _filter = new MenuItemGroup("Filter");
            if (!string.IsNullOrEmpty(_vesselId))
            {
                CreateFilters();
            }

            //-- Select Status
            if (_statusFilter != null && _statusFilter.Items != null && _statusFilter.Items.Any() && _statusFilter != null)
            {
                _statusFilter.IsZeroItemsSelected = !_statusFilter.Items.Any(x => x.IsChecked == true);
            }

            RemoveIsBusy();
        }


        private async Task GetMOCStatusDetailsAsync()
        {
            _mocStatus = new List<MarineLookup>();
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                //Marine lookup api Moc status
                _mocStatus = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCStatusList(token);
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void GetMOCTypeDetails()
        {
            // Rebuilt from scratch on each call; the Identifier "Permanent" is the value
            // CreateFilters compares against when a start parameter picks a single type.
            _mocType = new List<Lookup>();
            Lookup _mocTypeLookup = new Lookup();
            _mocTypeLookup.Identifier = "Temporary";
            _mocTypeLookup.Description = "Temporary";
            _mocType.Add(_mocTypeLookup);

            _mocTypeLookup = new Lookup();
            _mocTypeLookup.Identifier = "Permanent";
            _mocTypeLookup.Description = "Permanent";
            _mocType.Add(_mocTypeLookup);
        }

        private MenuItemCheckbox CreateMocStatus()
        {
            // Builds the Status "All" entry, whose entity is the full status list, so ticking it
            // ticks every status checkbox.
            MenuItemCheckbox itemCheckbox = CreateTypeMultiCheckBoxItemJobStatusFilter("All", _mocStatus.ToArray());
            return itemCheckbox;
        }

        private MenuItemCheckbox CreateMocType()
        {
            MenuItemCheckbox itemCheckbox = CreateTypeMultiCheckBoxItemMocTypeFilter("All", _mocType.ToArray());
            // From the vessel dashboard with IsMOCTypePermOpen set, only one type is preselected,
            // so "All" stays unticked; in every other case it starts ticked.
            if (!(_startParameter != null && _startParameter.IsFromVesselDashboard == true && _startParameter.IsMOCTypePermOpen != null))
            {
                itemCheckbox.Check();
            }
            return itemCheckbox;
        }

        private MenuItemCheckbox CreateTypeMultiCheckBoxItemMocTypeFilter(string name, params Lookup[] jobType)
        {
            // The "All" entry's entity is the whole type list; its callback keeps the individual
            // checkboxes in line with it.
            MenuItemCheckbox<List<Lookup>> item = new MenuItemCheckbox<List<Lookup>>(name, null,
                (menuItem, isChecked) =>
                {
                    // The checkboxes and this entry share the same Lookup instances from _mocType,
                    // so Contains finds them by reference. For example, with [Temporary,
                    // Permanent], ticking "All" ticks both, and unticking it unticks both.
                    var checkboxItems = _typeList.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
                    // Any other multi-select entries in the group are cleared so only one
                    // "All"-style entry is ticked at a time.
                    var otherItems = _typeList.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
                    var selectedItems = ((MenuItemCheckbox<List<Lookup>>)menuItem).Entity;
                    if (isChecked)
                    {
                        foreach (var otherItem in otherItems)
                        {
                            otherItem.UnCheck();
                        }

                        foreach (var checkbox in checkboxItems)
                        {
                            if (selectedItems.Contains(checkbox.Entity))
                            {
                                checkbox.Check();
                            }
                            else
                            {
                                checkbox.UnCheck();
                            }
                        }
                    }
                    else
                    {
                        foreach (var checkbox in checkboxItems)
                        {
                            checkbox.UnCheck();
                        }
                    }
                })
            {
                Entity = jobType.ToList()
            };
            return item;
        }

        private MenuItemCheckbox CreateTypeMultiCheckBoxItemJobStatusFilter(string name, params MarineLookup[] jobstatus)
        {
            MenuItemCheckbox<List<MarineLookup>> item = new MenuItemCheckbox<List<MarineLookup>>(name, null,
                (menuItem, isChecked) =>
                {
                    // Mirrors the Type version against _statusFilter: ticking "All" ticks every
                    // status whose entity is in its list and clears other multi-select entries,
                    // while unticking clears every status.
                    var checkboxItems = _statusFilter.Items.OfType<MenuItemCheckbox<MarineLookup>>().ToList();
                    var otherItems = _statusFilter.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
                    var selectedItems = ((MenuItemCheckbox<List<MarineLookup>>)menuItem).Entity;
                    if (isChecked)
                    {
                        foreach (var otherItem in otherItems)
                        {
                            otherItem.UnCheck();
                        }

                        foreach (var checkbox in checkboxItems)
                        {
                            if (selectedItems.Contains(checkbox.Entity))
                            {
                                checkbox.Check();
                            }
                            else
                            {
                                checkbox.UnCheck();
                            }
                        }
                    }
                    else
                    {
                        foreach (var checkbox in checkboxItems)
                        {
                            checkbox.UnCheck();
                        }
                    }
                })
            {
                Entity = jobstatus.ToList()
            };
            return item;
        }
        private void CreateFilters()
        {
            // Empties the previous menus before new ones are added, so repeated vessel picks do
            // not pile up groups.
            if (_filter != null && _filter.Items != null)
                _filter.Items.Cleanup();

            GetMOCTypeDetails();


            //--Creating Moc Status Menu
            if (_mocStatus != null && _mocStatus.Any())
            {
                // Any change in the Status menu is passed straight on to the owner through
                // RaiseFilterChange.
                _statusFilter = new MenuItemMultiSelection("Status", _ =>
                {
                    RaiseFilterChange();
                }, CreateMocStatus())
                { DisplaySize = DisplaySize.Small, Icon = "FilterGeometry" };

                if (_mocStatus != null)
                {
                    foreach (var item in _mocStatus)
                    {
                        _statusFilter.Items.Add(new MenuItemCheckbox<MarineLookup>(item.Description, null,
                            (_, b) =>
                            {
                                if (_mocStatus != null)
                                {
                                    if (b)
                                    {
                                        // When a status tick leaves no box unticked, the "All"
                                        // entry is ticked too; unticking any status unticks "All"
                                        // through UnSelectMulti.
                                        if (_statusFilter.Items.Any(x => x.IsChecked == false) == false)
                                        {
                                            var multi = _statusFilter.MultiSelectItems.FirstOrDefault();
                                            if (multi != null)
                                            {
                                                multi.Check();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        _statusFilter.UnSelectMulti();
                                    }
                                }
                            })
                        { Entity = item ,
                            IsChecked = (_startParameter != null && _startParameter.IsFromVesselDashboard == true && _startParameter.IsMOCTypePermOpen == null)
                            ? item.Identifier == EnumsHelper.GetKeyValue(_startParameter.SelectedMOCStatus)
                            : (item.Identifier == EnumsHelper.GetKeyValue(MOCStatus.PendingReview)
                       || item.Identifier == EnumsHelper.GetKeyValue(MOCStatus.ApprovalRecommendedByTechnicalManager)
                       || item.Identifier == EnumsHelper.GetKeyValue(MOCStatus.ApprovalRecommendedByDPA)
                       || item.Identifier == EnumsHelper.GetKeyValue(MOCStatus.ActionDue)
                       || item.Identifier == EnumsHelper.GetKeyValue(MOCStatus.EmergencyImplemented)
                       || item.Identifier == EnumsHelper.GetKeyValue(MOCStatus.OpenTemporary)
                       || item.Identifier == EnumsHelper.GetKeyValue(MOCStatus.OnBoardTemporaryByDesign)
                       || item.Identifier == EnumsHelper.GetKeyValue(MOCStatus.OnBoardTemporaryByOther)
                       || item.Identifier == EnumsHelper.GetKeyValue(MOCStatus.ClosedTemporary)
                       || item.Identifier == EnumsHelper.GetKeyValue(MOCStatus.Approved)
                       || item.Identifier == EnumsHelper.GetKeyValue(MOCStatus.ImplementationInProgress))
                        });
                    }
                }
            }

            //--Creating Type Menu
            if (_mocType != null && _mocType.Any())
            {
                _typeList = new MenuItemMultiSelection(Constant.MocType, _ =>
                {
                    RaiseFilterChange();
                }, CreateMocType())
                { DisplaySize = DisplaySize.Small, Icon = "FilterGeometry" };

                if (_mocType != null)
                {
                    foreach (var item in _mocType)
                    {
                        _typeList.Items.Add(new MenuItemCheckbox<Lookup>(item.Description, null,
                            (_, b) =>
                            {
                                if (_typeList != null)
                                {
                                    if (b)
                                    {
                                        // Same rule as the Status menu: once both type boxes are
                                        // ticked, "All" is ticked; unticking one unticks "All".
                                        if (_typeList.Items.Any(x => x.IsChecked == false) == false)
                                        {
                                            var multi = _typeList.MultiSelectItems.FirstOrDefault();
                                            if (multi != null)
                                            {
                                                multi.Check();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        _typeList.UnSelectMulti();
                                    }
                                }
                            })
                        { Entity = item,
                            IsChecked = ((_startParameter == null || (_startParameter != null && _startParameter.IsFromVesselDashboard == false))
                        || (_startParameter != null && _startParameter.IsFromVesselDashboard == true && _startParameter.IsMOCTypePermOpen == null)
                        || ((_startParameter != null && _startParameter.IsFromVesselDashboard == true && item.Identifier == "Permanent" && _startParameter.IsMOCTypePermOpen == true)
                        || (_startParameter != null && _startParameter.IsFromVesselDashboard == true && item.Identifier != "Permanent" && _startParameter.IsMOCTypePermOpen == false))
                        )
                        });
                    }
                }
            }

            //--Adding to Filters
            _filter.Items.Add(_statusFilter);
            _filter.Items.Add(_typeList);
            // The landing page leaves notifying to the caller; the selection handlers call
            // RaiseFilterChange themselves after CreateFilters, so the owner is also told on other
            // pages.
            if (_isFromMOCLandingPage == false)
            {
                RaiseFilterChange();
            }
        }

        public override void Cleanup()
        {
            // Releases owned objects and drops references so the panel no longer calls back into
            // its owner or holds the tree, lookup and menus.
            if (_startParameter != null)
            {
                _startParameter.Cleanup();
                _startParameter = null;
            }

            if (ApplyFilterAction != null)
            {
                // Dropping the callback first means nothing raised while the parts below are
                // cleaned up reaches the owner.
                ApplyFilterAction = null;
            }

            if (Vessels != null)
            {
                // Unsubscribed before the tree is cleaned up so a late Initialised event cannot
                // start VesselTreeInitialisedAsync on a released tree.
                _vessels.Initialised -= VesselTreeInitialised;
                Vessels.Cleanup();
                Vessels = null;
            }
            if (_closeCommand != null)
            {
                _closeCommand = null;
            }
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }
            if (_typeList != null)
            {
                _typeList = null;
            }
            if (_statusFilter != null)
            {
                _statusFilter.Cleanup();
                _statusFilter = null;
            }

            // The base class is cleaned up last, after this view model's own parts are released.
            base.Cleanup();
        }
    }
}
