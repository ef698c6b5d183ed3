/*
 * Drives a start screen that lists inspection templates and offers a Status filter and an
 * Inspection Type filter menu. RefreshAsync first loads a vessel attribute flag and then builds a
 * new template collection that shows active templates only. Initialise builds the filter menus
 * asynchronously from an inspection type lookup. Each check change in either menu runs
 * RaiseFilterChange, which turns the check states into the collection's FilterRequest and
 * refreshes the collection. A bool message sent under this view model's ID takes the same path,
 * and Cleanup unregisters that message and releases the menus, lists and commands.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using CommonEnumerations = EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer
{
    public class InspectionMaintainerStartViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Status menu, built by SetupActiveInactiveFilterFilter; RaiseFilterChange finds it again
        /// through its "Status" label in Filter.
        /// </summary>
        private MenuItemMultiSelection _activeInactiveFilter;
        /// <summary>
        /// Last read check state of the Active box. It is kept between calls, so when the Status
        /// menu has no items the previous value still drives IsActive.
        /// </summary>
        private bool _isActive;
        /// <summary>
        /// Last read check state of the Inactive box, kept between calls like _isActive.
        /// </summary>
        private bool _isInActive;
        /// <summary>
        /// Inspection types returned by the lookup service; both the per-type checkboxes and the
        /// entity list of the "All" entry are built from it.
        /// </summary>
        private List<Lookup> _filterInspectionType;
        private MenuItemMultiSelection _inspectionTypeListFilter;
        /// <summary>
        /// Identifiers of the checked inspection types, or null when every type or no type is
        /// checked.
        /// </summary>
        private List<string> _inspectionTypeIdList;
        private MenuItemGroup _addActionGroup;
        private InspectionTemplateCollectionViewModel _inspectionTemplateCollection;
        private SpecialisedObservableCollection<object> _filter;
        /// <summary>
        /// Passed into the collection constructor, so it must be loaded before
        /// InitialiseInspectionTemplateCollection runs.
        /// </summary>
        private bool _vesselMappingEnabled;
        private RelayCommand _addInspectionTemplateCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand _navigateQuestionLibraryCommand;
        #endregion

        #region Properties

        /// <summary>
        /// Built on first read and cached in _addActionGroup.
        /// </summary>
        public MenuItemGroup AddActionGroup
        {
            get
            {
                return _addActionGroup ?? (_addActionGroup = CreateAddActionGroup());
            }
        }

        public InspectionTemplateCollectionViewModel InspectionTemplateCollection
        {
            get => _inspectionTemplateCollection;
            set => Set(() => InspectionTemplateCollection, ref _inspectionTemplateCollection, value);
        }
        public SpecialisedObservableCollection<object> Filter
        {
            get => _filter;
            set => Set(() => Filter, ref _filter, value);
        }

        public bool VesselMappingEnabled 
        {
            get => _vesselMappingEnabled;
            set => Set(()=>VesselMappingEnabled, ref _vesselMappingEnabled, value);
        }
        #endregion

        #region Commands

        /// <summary>
        /// Whether the command can run follows a module security permission lookup in
        /// CanNavigateToAddTemplateView.
        /// </summary>
        public RelayCommand AddInspectionTemplateCommand => _addInspectionTemplateCommand
            ?? (_addInspectionTemplateCommand = new RelayCommand(NavigateToAddTemplateView, CanNavigateToAddTemplateView));

        public RelayCommand RefreshCommand => _refreshCommand
            ?? (_refreshCommand = new RelayCommand(RefreshList));

        public RelayCommand NavigateQuestionLibraryCommand => _navigateQuestionLibraryCommand
            ?? (_navigateQuestionLibraryCommand = new RelayCommand(NavigateQuestionLibrary));

        #endregion

        #region Constructors
        public InspectionMaintainerStartViewModel()
            : base("Inspection Maintainer", "Inspection Maintainer", new ResourceIcon("InspectionGeometry"))
        {
            // A bool message sent with this view model's ID as token refreshes the list when the
            // payload is true; Cleanup unregisters it.
            Messenger.Default.Register<bool>(this, ID, RefreshList);

            // In the designer the collection is created with its parameterless constructor, with
            // no navigation context or flag.
            if (IsInDesignMode)
                InspectionTemplateCollection = new InspectionTemplateCollectionViewModel();
        }
        #endregion

        #region Methods

        /// <summary>
        /// The flag is awaited first because the collection constructor takes
        /// _vesselMappingEnabled. Each refresh replaces the collection with a new one.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            await GetVesselMappingEnabledFlag();
            InitialiseInspectionTemplateCollection();
        }

        private void InitialiseInspectionTemplateCollection()
        {
            // The new collection does not take over the previous collection's FilterRequest, so
            // its filters start from the values set below.
            InspectionTemplateCollection = new InspectionTemplateCollectionViewModel(NavigationContext, ID, _vesselMappingEnabled);
            
            // 1 means active only, which matches the Status menu's default of Active checked. The
            // value is set directly rather than read from the menu.
            InspectionTemplateCollection.FilterRequest.IsActive = 1;
            InspectionTemplateCollection.Refresh();
        }

        protected override void Initialise()
        {
            SetupFilters();
        }

        public override bool CanClose()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Reads one vessel attribute through the marine API. The busy counter is released in
        /// finally. If the call is cancelled, response stays the empty list, and the flag keeps its
        /// current value.
        /// </summary>
        private async Task GetVesselMappingEnabledFlag()
        {
            AddIsBusy();
            var token = GetCurrentCancellationToken();

            var enumList = new List<string>() { VesselAttributeLookupCodes.SHIP_TYPE_INCLUDED_INSPECTION_MAINTAINER.GetKeyValue() }; ;
            var response = new List<Framework.Common.Model.Marine.VoyageReporting.VesselAttributeLookupResponse>();
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(enumList, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }


            // A null or empty response, or one with no matching VlkId, leaves VesselMappingEnabled
            // unchanged.
            if (response != null && response.Any())
            {

                var inspectionResponse = response.FirstOrDefault(x => x.VlkId == CommonEnumerations.Enumerations.VesselSpecificAttributeType.SHIP_TYPE_INCLUDED_INSPECTION_MAINTAINER.GetKeyValue());
                if (inspectionResponse != null)
                {
                    // Convert.ToBoolean accepts "True" or "False" in any letter case, returns
                    // false for null, and throws FormatException for any other text.
                    VesselMappingEnabled = Convert.ToBoolean(inspectionResponse.Name);
                }
            }


        }

        #region Events
        /// <summary>
        /// Parameterless overload used by RefreshCommand.
        /// </summary>
        private void RefreshList()
        {
            RaiseFilterChange();
        }

        /// <summary>
        /// Messenger handler; a false payload is ignored.
        /// </summary>
        private void RefreshList(bool refresh)
        {
            if (refresh)
                RaiseFilterChange();
        }

        /// <summary>
        /// Group with an empty label and a single condensed Add button bound to
        /// AddInspectionTemplateCommand.
        /// </summary>
        private MenuItemGroup CreateAddActionGroup()
        {
            _addActionGroup = new MenuItemGroup("");
            MenuItem addButton = new MenuItem("Add", "Add", "PlusGeometry", AddInspectionTemplateCommand)
            {
                DisplaySize = DisplaySize.Condensed
            };
            _addActionGroup.Items.Add(addButton);

            return _addActionGroup;
        }

        private bool CanNavigateToAddTemplateView()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "C6E0E73C-B9E6-4037-BC00-4BB82B331C81").Permission;
        }

        /// <summary>
        /// A null template id with view mode off opens the add/edit view to create a new template.
        /// ParentId carries this view model's ID, the same token the refresh message is registered
        /// under.
        /// </summary>
        private void NavigateToAddTemplateView()
        {
            EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter parameter = new Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter()
            {
                InspectionTemplateId = null,
                IsInViewMode = false,
                ParentId = ID
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditInspectionTemplateView(NavigationContext, parameter);

        }

        #endregion

        #region Filters

        /// <summary>
        /// Filter is replaced at once, but the menus are added only when GetFilters completes.
        /// Until then the collection is empty, and RaiseFilterChange finds no menus.
        /// </summary>
        private void SetupFilters()
        {
            Filter = new SpecialisedObservableCollection<object>();
            Task setupFilters = GetFilters();
        }

        private async Task GetFilters()
        {
            // Releases the previous token and then creates a new one for this load.
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();

            AddIsBusy();
            List<Lookup> response = null;
            try
            {
                response = await VMService.DataService.MaintainerService.GetInspectionTypeForMaintainer(cancellationToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The Status menu is added even if the lookup failed or was cancelled. The Inspection
            // Type menu is added only when a list came back, which may be empty.
            SetupActiveInactiveFilterFilter();
            if (_activeInactiveFilter != null && _activeInactiveFilter.Items != null && _activeInactiveFilter.Items.Any() && _activeInactiveFilter != null)
            {
                // Flags that no box is checked. Because Active starts checked, the value starts
                // false.
                _activeInactiveFilter.IsZeroItemsSelected = !_activeInactiveFilter.Items.Any(x => x.IsChecked);
            }
            Filter.Add(_activeInactiveFilter);

            if (response != null)
            {
                _filterInspectionType = response;
                SetupInspectionTypeFilter();
                Filter.Add(_inspectionTypeListFilter);
            }
        }

        private void SetupActiveInactiveFilterFilter()
        {
            // Any change in the menu calls RaiseFilterChange. CreateAllActive supplies the "All"
            // entry held in MultiSelectItems.
            _activeInactiveFilter = new MenuItemMultiSelection("Status", item => RaiseFilterChange(),
                    CreateAllActive()
            )
            {
                DisplaySize = DisplaySize.Condensed,
                Icon = "FilterGeometry"
            };

            // Adds one checkbox per enum value. Only Active starts checked, so "All" starts
            // unchecked.
            foreach (InspectionMaintainerActive value in Enum.GetValues(typeof(InspectionMaintainerActive)).OfType<InspectionMaintainerActive>())
            {
                _activeInactiveFilter.Items.Add(new MenuItemCheckbox<InspectionMaintainerActive>(value.GetEnumMetadata().Name, null, (item, b) =>
                {
                    if (_activeInactiveFilter != null)
                    {
                        // Checking the last unchecked box also checks "All", and unchecking any
                        // box clears the multi selection. For example, with Active checked,
                        // checking Inactive leaves no box unchecked, so "All" is checked.
                        if (b)
                        {
                            if (!_activeInactiveFilter.Items.Any(x => !x.IsChecked))
                            {
                                var all = _activeInactiveFilter.MultiSelectItems.FirstOrDefault();
                                all?.Check();
                            }
                        }
                        else
                        {
                            _activeInactiveFilter.UnSelectMulti();
                        }
                    }
                })
                {
                    Entity = value,
                    IsChecked = value == InspectionMaintainerActive.Active
                });
            }
        }

        private void RaiseFilterChange()
        {
            if (InspectionTemplateCollection != null && InspectionTemplateCollection.FilterRequest != null)
            {
                // Menus are found by label, so these strings must match the labels given in the
                // Setup methods.
                MenuItemMultiSelection menuItemActiveInactive = (MenuItemMultiSelection)Filter.Where(x => x is MenuItemMultiSelection && ((MenuItemMultiSelection)x).Label == "Status").FirstOrDefault();
                if (menuItemActiveInactive != null && menuItemActiveInactive.Items != null && menuItemActiveInactive.Items.Any())
                {
                    foreach (MenuItem item in menuItemActiveInactive.Items)
                    {
                        var menuItemCheckBox = (MenuItemCheckbox<InspectionMaintainerActive>)item;
                        if (menuItemCheckBox != null)
                        {
                            if (menuItemCheckBox.Entity == InspectionMaintainerActive.Active)
                            {
                                _isActive = item.IsChecked;
                            }
                            else if (menuItemCheckBox.Entity == InspectionMaintainerActive.Inactive)
                            {
                                _isInActive = item.IsChecked;
                            }
                        }
                    }
                }
                // Both boxes checked gives -1, Active only gives 1, and Inactive only gives 0.
                // With neither checked, IsActive keeps its previous value.
                if (_isActive == true && _isInActive == true)
                {
                    InspectionTemplateCollection.FilterRequest.IsActive = -1;
                }
                else if (_isActive == true)
                {
                    InspectionTemplateCollection.FilterRequest.IsActive = 1;
                }
                else if (_isInActive == true)
                {
                    InspectionTemplateCollection.FilterRequest.IsActive = 0;
                }

                _inspectionTypeIdList = null;

                MenuItemMultiSelection inspectionTypeFilter = (MenuItemMultiSelection)Filter.Where(x => x is MenuItemMultiSelection && ((MenuItemMultiSelection)x).Label == "Inspection Type").FirstOrDefault();
                if (inspectionTypeFilter != null)
                {
                    // With 5 types and 3 checked, the 3 checked identifiers are sent. With 5 of 5
                    // checked, the list stays null, so no type restriction is applied.
                    if (inspectionTypeFilter.Items.Count() != inspectionTypeFilter.Items.Where(x => x.IsChecked).Count())
                    {
                        _inspectionTypeIdList = inspectionTypeFilter.Items.Where(x => x.IsChecked).Select(y => ((MenuItemCheckbox<Lookup>)y).Entity.Identifier).ToList();
                    }
                }

                // An empty list, meaning no type is checked, is also sent as null, so checking no
                // type filters like checking all of them.
                if (_inspectionTypeIdList != null && _inspectionTypeIdList.Any())
                {
                    InspectionTemplateCollection.FilterRequest.InspectionTypeIds = _inspectionTypeIdList;
                }
                else
                {
                    InspectionTemplateCollection.FilterRequest.InspectionTypeIds = null;
                }

                // Reloads the collection with the updated request.
                InspectionTemplateCollection.Refresh();
            }
        }

        /// <summary>
        /// Creates the "All" entry, whose entity lists every InspectionMaintainerActive value, so
        /// checking it checks every status box.
        /// </summary>
        private MenuItemCheckbox CreateAllActive()
        {
            var allUsers = CreateTypeMultiCheckBoxItemActiveINactiveFilter(Constant.All, Enum.GetValues(typeof(InspectionMaintainerActive)).Cast<InspectionMaintainerActive>().ToArray());
            return allUsers;
        }

        private MenuItemCheckbox CreateTypeMultiCheckBoxItemActiveINactiveFilter(string name, params InspectionMaintainerActive[] activeFlags)
        {
            // Checking this entry unchecks the other multi-select entries, then checks each status
            // box whose entity is in the list and unchecks the rest. Unchecking it unchecks every
            // status box. The handler reads _activeInactiveFilter when it runs, so that field must
            // be assigned before this entry is used.
            var menuItem = new MenuItemCheckbox<List<InspectionMaintainerActive>>(name, null, (menuItem, isChecked) =>
            {

                List<MenuItemCheckbox<InspectionMaintainerActive>> changeCheckbox = _activeInactiveFilter.Items.OfType<MenuItemCheckbox<InspectionMaintainerActive>>().ToList();
                List<MenuItem> otherCheckboxes = _activeInactiveFilter.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();

                List<InspectionMaintainerActive> isActive = ((MenuItemCheckbox<List<InspectionMaintainerActive>>)menuItem).Entity;
                if (isChecked)
                {
                    foreach (MenuItem otherCheckbox in otherCheckboxes)
                    {
                        otherCheckbox.UnCheck();
                    }
                    foreach (MenuItemCheckbox<InspectionMaintainerActive> typeName in changeCheckbox)
                    {
                        if (isActive.Contains(typeName.Entity))
                        {
                            typeName.Check();
                        }
                        else
                        {
                            typeName.UnCheck();
                        }
                    }
                }
                else
                {
                    foreach (MenuItemCheckbox<InspectionMaintainerActive> typeName in changeCheckbox)
                    {
                        typeName.UnCheck();
                    }
                }


            })

            {
                Entity = activeFlags.ToList()
            };

            return menuItem;
        }

        /// <summary>
        /// Follows the same pattern as the Status menu, except that every type box starts checked.
        /// It reads _filterInspectionType, which GetFilters assigns before calling this method.
        /// </summary>
        private void SetupInspectionTypeFilter()
        {
            _inspectionTypeListFilter = new MenuItemMultiSelection("Inspection Type", item => RaiseFilterChange(),
                    CreateAllInspectionType()
            )
            {
                DisplaySize = DisplaySize.Condensed,
                Icon = "FilterGeometry"
            };

            if (_inspectionTypeListFilter != null)
            {
                foreach (var filterType in _filterInspectionType)
                {
                    // Each box carries its Lookup, whose Identifier RaiseFilterChange collects.
                    // Checking the last unchecked box checks "All", and unchecking any box clears
                    // the multi selection.
                    _inspectionTypeListFilter.Items.Add(new MenuItemCheckbox<Lookup>(filterType.Description, null, (item, b) =>
                     {
                         if (_inspectionTypeListFilter != null)
                         {
                             if (b)
                             {
                                 if (!_inspectionTypeListFilter.Items.Any(x => !x.IsChecked))
                                 {
                                     var all = _inspectionTypeListFilter.MultiSelectItems.FirstOrDefault();
                                     all?.Check();
                                 }
                             }
                             else
                             {
                                 _inspectionTypeListFilter.UnSelectMulti();
                             }
                         }
                     })
                    {
                        Entity = filterType,
                        IsChecked = true
                    });
                }
            }
        }
        private MenuItemCheckbox CreateAllInspectionType()
        {
            // _filterInspectionType must be non-null here, because ToArray is called on it.
            var menuItem = CreateTypeMultiCheckBoxItemInspectionTypeFilter(Constant.All, _filterInspectionType.ToArray());
            // Checked from the start, which matches every type box starting checked.
            menuItem.Check();
            return menuItem;
        }

        private MenuItemCheckbox CreateTypeMultiCheckBoxItemInspectionTypeFilter(string name, params Lookup[] inspectionTypes)
        {
            // Checking "All" unchecks the other multi-select entries and checks every type box in
            // its list. Unchecking it unchecks every type box.
            var menuItem = new MenuItemCheckbox<List<Lookup>>(name, null, (menuItem, isChecked) =>
            {
                List<MenuItemCheckbox<Lookup>> changeCheckbox = _inspectionTypeListFilter.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
                List<MenuItem> otherCheckboxes = _inspectionTypeListFilter.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();

                List<Lookup> isActive = ((MenuItemCheckbox<List<Lookup>>)menuItem).Entity;
                if (isChecked)
                {
                    foreach (MenuItem otherCheckbox in otherCheckboxes)
                    {
                        otherCheckbox.UnCheck();
                    }
                    foreach (MenuItemCheckbox<Lookup> typeName in changeCheckbox)
                    {
                        if (isActive.Contains(typeName.Entity))
                        {
                            typeName.Check();
                        }
                        else
                        {
                            typeName.UnCheck();
                        }
                    }
                }
                else
                {
                    foreach (MenuItemCheckbox<Lookup> typeName in changeCheckbox)
                    {
                        typeName.UnCheck();
                    }
                }
            })
            {
                Entity = inspectionTypes.ToList()
            };

            return menuItem;
        }

        /// <summary>
        /// Opens the question library with no parameter.
        /// </summary>
        private void NavigateQuestionLibrary()
        {
            VMService.ModuleNavigationService.Common.NavigateQuestionsLibraryView(NavigationContext, null);
        }
        #endregion
        #endregion

        /// <summary>
        /// The message is unregistered first, so no refresh reaches this object while its members
        /// are being released. Nulling the command fields makes their getters build new commands if
        /// they are read again.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ID, RefreshList);

            if (_addActionGroup != null)
            {
                _addActionGroup.Cleanup();
                _addActionGroup = null;
            }

            if (InspectionTemplateCollection != null)
            {
                InspectionTemplateCollection.Cleanup();
                InspectionTemplateCollection = null;
            }

            if (_filter != null)
            {
                _filter.Cleanup();
                _filter = null;
            }
            if (_activeInactiveFilter != null)
            {
                _activeInactiveFilter.Cleanup();
                _activeInactiveFilter = null;
            }
            if (_filterInspectionType != null)
            {
                _filterInspectionType.Clear();
                _filterInspectionType = null;
            }
            if (_inspectionTypeListFilter != null)
            {
                _inspectionTypeListFilter.Cleanup();
                _inspectionTypeListFilter = null;
            }

            if (_inspectionTypeIdList != null)
            {
                _inspectionTypeIdList.Clear();
                _inspectionTypeIdList = null;
            }


            _addInspectionTemplateCommand = null;
            _refreshCommand = null;
            _navigateQuestionLibraryCommand = null;

            base.Cleanup();
        }
    }
}
