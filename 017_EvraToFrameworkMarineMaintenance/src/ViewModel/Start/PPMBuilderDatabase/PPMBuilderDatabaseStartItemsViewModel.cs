/*
 * Drives a paged side list of database maintenance records, filtered by database type, status and
 * search text. It also offers menus that start a database-creation wizard or open a merge dialog.
 * Refresh loads the attribute lookup and the vessel database configurations in parallel, then
 * rebuilds the create-database menu items, the two filter menus and the Filters group before
 * handing off to the base refresh. GetItems reads the checked filter boxes back out of Filters to
 * build each page request, so the filters must be rebuilt before a page is fetched. Checkbox
 * filter menus, the search command and a bool message sent on this view model's ID all call
 * Refresh again.
 */
#region Library

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.PMSBuilder;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
#endregion Library

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase
{
    /// <summary>
    /// Side list of VesDatabaseMaintainerListDetailResponseViewModel rows; the base list keeps the
    /// items and paging, while this class supplies the page loader, filter menus and navigation
    /// commands.
    /// </summary>
    public class PPMBuilderDatabaseStartItemsViewModel : SideListViewModel<VesDatabaseMaintainerListDetailResponseViewModel>
    {
        #region Private Properties
        /// <summary>
        /// Lookup rows carrying the database-type code, filled by GetDatabaseTypesAndFiltersAsync;
        /// they feed the create menu, the type filter and the DatabaseType sent to the wizard. The
        /// field stays null until a lookup returns rows, and the create commands check for that.
        /// </summary>
        private List<VESDatabaseAttributeLookupResponse> _databaseTypeFilterList;
        /// <summary>
        /// Lookup rows carrying the status code; the status filter builds one checkbox per row.
        /// </summary>
        private List<VESDatabaseAttributeLookupResponse> _statusFilterList;
        /// <summary>
        /// Type filter menu, replaced on every Refresh; its label "Database Type" is how
        /// GetDatabaseTypeFilter finds it again inside Filters.
        /// </summary>
        private MenuItemMultiSelection _databaseTypesList;
        /// <summary>
        /// Status filter menu, labelled Constant.StatusFilterName, which GetStatusFilter matches to
        /// find it.
        /// </summary>
        private MenuItemMultiSelection _statusList;
        /// <summary>
        /// Filter request built by the most recent GetItems call.
        /// </summary>
        private VesDatabaseMaintainerListDetailRequest _sideListRequest;
        private PagedRequest _request;
        /// <summary>
        /// Configurations from the PMS builder API; the same list is put on every navigation
        /// parameter this class builds.
        /// </summary>
        private List<VesselDatabaseConfigurationResponse> _databaseConfigurations;
        #endregion Private Property

        #region Private Backing Fields
        /// <summary>
        /// Replaced only in CreateFilters, which raises the change notification itself because
        /// Filters has no setter.
        /// </summary>
        private MenuItemGroup _filters;
        #endregion Private Backing Fields

        #region Public Properties
        public MenuItemGroup Filters
        {
            get { return _filters; }
        }
        #endregion Public Properties

        #region Create Database Items

        MenuItem[] _createDatabaseItems;
        /// <summary>
        /// One create entry per database type, rebuilt on Refresh; set through Set so the view is
        /// notified of the new array.
        /// </summary>
        public MenuItem[] CreateDatabaseItems
        {
            get { return _createDatabaseItems; }
            set { Set(() => CreateDatabaseItems, ref _createDatabaseItems, value); }
        }
        #endregion Create Database Items

        #region Search
        string _searchText;

        /// <summary>
        /// Sent as SearchText in the next GetItems request; setting it does not reload the list,
        /// SearchCommand does.
        /// </summary>
        public string SearchText
        {
            get => _searchText;
            set => Set(() => SearchText, ref _searchText, value);
        }

        #endregion Search

        #region Vessel Database
        private RelayCommand _vesselDatabaseCommand;
        public RelayCommand VesselDatabaseCommand
        {
            // Created once and then reused, so GetCreateDatabaseCommand hands the same instance to
            // the menu on every Refresh.
            get { return _vesselDatabaseCommand ?? (_vesselDatabaseCommand = new RelayCommand(CreateVesselDatabase)); }
        }
        #endregion Vessel Database

        #region Recreate Database
        private RelayCommand _recreateDatabaseCommand;
        public RelayCommand RecreateDatabaseCommand
        {
            get { return _recreateDatabaseCommand ?? (_recreateDatabaseCommand = new RelayCommand(CreateRecreateDatabase)); }
        }
        #endregion Vessel Database

        #region Database For PPM Builder
        private RelayCommand _databaseForPpmBuilderCommand;
        public RelayCommand DatabaseForPpmBuilderCommand
        {
            get { return _databaseForPpmBuilderCommand ?? (_databaseForPpmBuilderCommand = new RelayCommand(CreateDatabaseForPpmBuilder)); }
        }
        #endregion Database For PPM Builder

        #region Search Command
        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }
        #endregion Search Command

        #region RefreshCommand
        private RelayCommand _refreshCommand;
        #endregion RefreshCommand

        #region Open Merge Command
        private RelayCommand _openMergeCommand;
        /// <summary>
        /// Created once and then reused; runs OpenMerge.
        /// </summary>
        public RelayCommand OpenMergeCommand
        {
            get { return _openMergeCommand ?? (_openMergeCommand = new RelayCommand(OpenMerge)); }
        }
        #endregion Open Merge Command

        #region Constructor
        /// <summary>
        /// Registers for bool messages sent with this view model's ID as token; each one reloads
        /// the list through RefershListOnSave. Cleanup removes the same registration.
        /// </summary>
        public PPMBuilderDatabaseStartItemsViewModel(INavigationContext navigationContext)
             : base(navigationContext, "Job Safety Analysis Detail")
        {
            Messenger.Default.Register<bool>(this, ID, RefershListOnSave);
        }

        /// <summary>
        /// Design-time constructor: uses a design navigation context and, only in design mode, adds
        /// two sample rows. It registers no messenger handler.
        /// </summary>
        public PPMBuilderDatabaseStartItemsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Job Safety Analysis Detail")
        {
            if (IsInDesignMode)
            {
                Add(new VesDatabaseMaintainerListDetailResponseViewModel(new VesDatabaseMaintainerListDetailResponse()
                {
                    Name = "Ocean Pioneer",
                    CreatedBy = "Sample User",
                    CreatedDate = DateTime.Now,
                    DatabaseType = "Vessel Database",
                    StatusName = "Completed",
                    StatusShortCode = "C"
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));

                Add(new VesDatabaseMaintainerListDetailResponseViewModel(new VesDatabaseMaintainerListDetailResponse()
                {
                    Name = "Harbor Star",
                    CreatedBy = "Demo User",
                    CreatedDate = DateTime.Now,
                    DatabaseType = "Database for PPM Builder",
                    StatusName = "In Progress",
                    StatusShortCode = "IP"
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
            }
        }
        #endregion Constructor

        #region Get Items

        /// <summary>
        /// Builds the filter request from the current Filters state and SearchText and asks the
        /// service for the requested page. AddIsBusy and RemoveIsBusy are paired through finally,
        /// so the busy count drops even when the call throws. Only cancellation is caught; other
        /// exceptions leave the method after the busy count is lowered.
        /// </summary>
        protected override async Task<ScrollResult<List<VesDatabaseMaintainerListDetailResponseViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            PagedResponse<List<VesDatabaseMaintainerListDetailResponse>> response = null;
            // Both filter lists are null while Filters has not been built yet, which is the case
            // before the first Refresh finishes.
            _sideListRequest = new VesDatabaseMaintainerListDetailRequest()
            {
                DatabaseTypeIds = GetDatabaseTypeFilter(),
                StatusIds = GetStatusFilter(),
                SearchText = SearchText
            };
            _request = new PagedRequest();
            _request = request;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.PMSLibraryService.GetVesDatabaseSideListResponse(_sideListRequest, request, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled load leaves response null and falls through to the empty result.
            if (response != null && response.Result != null)
            {
                var result = response.Result.Select(x => new VesDatabaseMaintainerListDetailResponseViewModel(x, NavigationContext)).ToList();
                // When the list already holds items, the selection goes to the first existing item
                // rather than the first row of this page. On an empty list it takes the first
                // fetched row, or null if the page came back empty.
                SelectedItem = Items != null && Items.Any() ? Items.FirstOrDefault() : result.FirstOrDefault();
                // Page count, record count, page size and page number pass through from the
                // response unchanged.
                return new ScrollResult<List<VesDatabaseMaintainerListDetailResponseViewModel>>(result, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }

            return ScrollResult<List<VesDatabaseMaintainerListDetailResponseViewModel>>.EmptyResult();
        }

        #endregion Get Items

        #region Refresh

        /// <summary>
        /// Reloads lookups and configurations, rebuilds every menu from them, then reloads the
        /// list. The rebuilt filter menus start with every checkbox checked, because new items are
        /// created each time.
        /// </summary>
        public async override void Refresh(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            // Both loads share one token and run at once. Each catches its own cancellation, so
            // WhenAll completes normally when cancelled, and the steps below use whatever lists
            // the fields already held.
            await Task.WhenAll(GetDatabaseTypesAndFiltersAsync(token), GetDatabaseConfigurationsAsync(token));
            // Order matters: the create items and both Setup calls read the lists just loaded,
            // CreateFilters groups the two menus those Setup calls built, and base.Refresh runs
            // last so GetItems sees the new Filters.
            SetCreateDatabaseItems();
            SetupDatabaseTypeFilter();
            SetupStatusFilter();
            CreateFilters();
            base.Refresh(parameter);
        }

        #endregion Refresh

        #region Load Database Type and Filters

        /// <summary>
        /// Fetches both lookup codes in one call and splits the rows by LookupCode. On cancellation
        /// or an empty result, both lists keep their previous values, which are null on the first
        /// run.
        /// </summary>
        private async Task GetDatabaseTypesAndFiltersAsync(CancellationToken token)
        {
            List<VESDatabaseAttributeLookupResponse> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.PMSLibraryService.GetVESDatabaseAttributeLookup(new List<VESDatabaseAttributeLookupCodeEnum>()
                {
                    VESDatabaseAttributeLookupCodeEnum.VESDatabaseType, VESDatabaseAttributeLookupCodeEnum.VESDatabaseStatus
                }, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // LookupCode is compared with the enum's key value string, not with the enum
                // itself.
                _databaseTypeFilterList = result.Where(r => r.LookupCode == (VESDatabaseAttributeLookupCodeEnum.VESDatabaseType).GetKeyValue()).ToList();
                _statusFilterList = result.Where(r => r.LookupCode == (VESDatabaseAttributeLookupCodeEnum.VESDatabaseStatus).GetKeyValue()).ToList();
            }
        }

        #endregion Load Database Type and Filters

        #region Load Create Database Items

        /// <summary>
        /// Each type row becomes a MenuItem using its Name and Description, with the command chosen
        /// by its VdaId. A type whose id matches none of the three known keys gets a null command.
        /// With no type rows, CreateDatabaseItems keeps its previous value.
        /// </summary>
        private void SetCreateDatabaseItems()
        {
            if (_databaseTypeFilterList != null && _databaseTypeFilterList.Any())
            {
                var createDbItems = new List<MenuItem>();
                _databaseTypeFilterList.ForEach(type =>
                {
                    createDbItems.Add(new MenuItem(type.Name, type.Description, null, GetCreateDatabaseCommand(type.VdaId), null));
                });

                CreateDatabaseItems = createDbItems.ToArray();
            }
        }

        /// <summary>
        /// Maps a type id to one of the three create commands by exact string comparison with each
        /// enum key value. A null or empty id, or an id that matches no key, yields null.
        /// </summary>
        private RelayCommand GetCreateDatabaseCommand(string id)
        {
            if (!string.IsNullOrEmpty(id))
            {
                if (string.Equals(id, VESDatabaseTypeEnum.VesselDatabase.GetKeyValue()))
                {
                    return VesselDatabaseCommand;
                }
                if (string.Equals(id, VESDatabaseTypeEnum.RecreateDatabase.GetKeyValue()))
                {
                    return RecreateDatabaseCommand;
                }
                if (string.Equals(id, VESDatabaseTypeEnum.DatabaseForPPMBuilder.GetKeyValue()))
                {
                    return DatabaseForPpmBuilderCommand;
                }
            }
            return null;
        }

        #endregion Load Create Database Items

        #region Create Database Commands

        /// <summary>
        /// Does nothing until the type list has loaded. ParentId carries this view model's ID, and
        /// DatabaseType is the first row whose VdaId equals the VesselDatabase key, or null if the
        /// lookup lacks that row. The other two create methods differ from this one only in the key
        /// they match.
        /// </summary>
        private void CreateVesselDatabase()
        {
            if (_databaseTypeFilterList != null)
            {
                MarineMaintenanceParameter parameter = new MarineMaintenanceParameter();
                parameter.ParentId = ID;
                parameter.DatabaseType = _databaseTypeFilterList.Where(x => x.VdaId == VESDatabaseTypeEnum.VesselDatabase.GetKeyValue()).FirstOrDefault();
                parameter.DatabaseConfiguration = _databaseConfigurations;

                VMService.ModuleNavigationService.MarineMaintenance.NavigateToCreatePPMBuilderDatabaseWizardView(parameter);
            }
        }

        /// <summary>
        /// Same as CreateVesselDatabase, but selects the row with the RecreateDatabase key.
        /// </summary>
        private void CreateRecreateDatabase()
        {
            if (_databaseTypeFilterList != null)
            {
                MarineMaintenanceParameter parameter = new MarineMaintenanceParameter();
                parameter.ParentId = ID;
                parameter.DatabaseType = _databaseTypeFilterList.Where(x => x.VdaId == VESDatabaseTypeEnum.RecreateDatabase.GetKeyValue()).FirstOrDefault();
                parameter.DatabaseConfiguration = _databaseConfigurations;

                VMService.ModuleNavigationService.MarineMaintenance.NavigateToCreatePPMBuilderDatabaseWizardView(parameter);
            }
        }

        /// <summary>
        /// Same as CreateVesselDatabase, but selects the row with the DatabaseForPPMBuilder key.
        /// </summary>
        private void CreateDatabaseForPpmBuilder()
        {
            if (_databaseTypeFilterList != null)
            {
                MarineMaintenanceParameter parameter = new MarineMaintenanceParameter();
                parameter.ParentId = ID;
                parameter.DatabaseType = _databaseTypeFilterList.Where(x => x.VdaId == VESDatabaseTypeEnum.DatabaseForPPMBuilder.GetKeyValue()).FirstOrDefault();
                parameter.DatabaseConfiguration = _databaseConfigurations;

                VMService.ModuleNavigationService.MarineMaintenance.NavigateToCreatePPMBuilderDatabaseWizardView(parameter);
            }
        }
        #endregion Create Database Commands

        #region Open Dialog

        /// <summary>
        /// A full Refresh, so the next GetItems picks up the current SearchText; the filter menus
        /// are rebuilt along the way.
        /// </summary>
        private void Search()
        {
            Refresh();
        }

        /// <summary>
        /// The bool payload is ignored; any message on this ID reloads the list.
        /// </summary>
        private void RefershListOnSave(bool obj)
        {
            Refresh();
        }

        #endregion Open Dialog

        #region Open Merge
        /// <summary>
        /// Unlike the create commands, this has no load guard, so DatabaseConfiguration is null if
        /// no configurations have been loaded yet.
        /// </summary>
        private void OpenMerge()
        {
            MarineMaintenanceParameter parameter = new MarineMaintenanceParameter()
            {
                ParentId = ID,
                DatabaseConfiguration = _databaseConfigurations
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToPPMImportDatabaseDialog(NavigationContext, parameter);
        }
        #endregion Open Merge

        #region Load Common Vessel Database Type

        /// <summary>
        /// On cancellation the assignment never happens, so the previous configurations stay. Other
        /// exceptions propagate through Task.WhenAll into Refresh.
        /// </summary>
        private async Task GetDatabaseConfigurationsAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _databaseConfigurations = await VMService.DataService.SSMarinePMSBuilderAPI.GetVesselDatabaseConfiguration(token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion Load Common Vessel Database Type

        #region Filters

        #region Database Type Filters

        /// <summary>
        /// Builds a new type filter menu on each call: an All entry passed to the constructor, plus
        /// one checkbox per type row, all checked. The menu's own callback reloads the list.
        /// </summary>
        private void SetupDatabaseTypeFilter()
        {
            _databaseTypesList = new MenuItemMultiSelection("Database Type", item =>
            {
                Refresh();
            }, CreateAllDatabaseType())
            {
                DisplaySize = DisplaySize.Icon,
                Icon = "FilterGeometry"
            };

            // Each per-type box keeps the All entry in step. Checking a box when no box remains
            // unchecked checks the first multi-select entry; unchecking any box calls
            // UnSelectMulti. For example, with types A, B and C checked, unchecking B calls
            // UnSelectMulti, and checking B again leaves none unchecked, so the first multi-select
            // entry is checked.
            if (_databaseTypeFilterList != null)
            {
                _databaseTypeFilterList.ForEach(value =>
                {
                    _databaseTypesList.Items.Add(new MenuItemCheckbox<VESDatabaseAttributeLookupResponse>(value.Name,
                        null, (item, b) =>
                        {
                            // The field is null after Cleanup, so a callback arriving then does
                            // nothing.
                            if (_databaseTypesList != null)
                            {
                                if (b)
                                {
                                    if (_databaseTypesList.Items.Any(x => !x.IsChecked) == false)
                                    {
                                        var allItem = _databaseTypesList.MultiSelectItems.FirstOrDefault();
                                        allItem?.Check();
                                    }
                                }
                                else
                                {
                                    _databaseTypesList.UnSelectMulti();
                                }
                            }
                        }) { Entity = value, IsChecked = true });
                });
            }
        }

        /// <summary>
        /// The All entry's Entity holds every type row, or an empty list when none are loaded. It
        /// is checked before the menu is constructed, so a new menu starts with All selected.
        /// </summary>
        private MenuItemCheckbox CreateAllDatabaseType()
        {
            var item = CreateMultiCheckBoxItemDatabaseTypeFilter("All", (_databaseTypeFilterList ?? new List<VESDatabaseAttributeLookupResponse>()).ToArray());
            item.Check();
            return item;
        }

        /// <summary>
        /// Callback for the All entry. Checking it unchecks the other multi-select entries and
        /// checks each per-type box whose row is in this entry's list. Unchecking it unchecks every
        /// per-type box. modelNumber is that list of rows. Contains matches because the boxes and
        /// this list take the same row objects from _databaseTypeFilterList during one Refresh.
        /// </summary>
        private MenuItemCheckbox CreateMultiCheckBoxItemDatabaseTypeFilter(string name, params VESDatabaseAttributeLookupResponse[] databases)
        {
            var menu = new MenuItemCheckbox<List<VESDatabaseAttributeLookupResponse>>(name, null, (menuItem, isChecked) =>
            {
                var databaseTypes = _databaseTypesList.Items.OfType<MenuItemCheckbox<VESDatabaseAttributeLookupResponse>>().ToList();
                var notAllMenu = _databaseTypesList.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
                var modelNumber = ((MenuItemCheckbox<List<VESDatabaseAttributeLookupResponse>>)menuItem).Entity;

                if (isChecked)
                {
                    foreach (var item in notAllMenu)
                    {
                        item.UnCheck();
                    }

                    foreach (var menuItemCheckbox in databaseTypes)
                    {
                        if (modelNumber.Contains(menuItemCheckbox.Entity))
                        {
                            menuItemCheckbox.Check();
                        }
                        else
                        {
                            menuItemCheckbox.UnCheck();
                        }
                    }
                }
                else
                {
                    foreach (var menuItemCheckbox in databaseTypes)
                    {
                        menuItemCheckbox.UnCheck();
                    }
                }
            })
            {
                Entity = databases.ToList()
            };

            return menu;
        }

        #endregion Database Type Filters

        #region Status Filters
        /// <summary>
        /// Mirrors SetupDatabaseTypeFilter for status rows, including the same All handling and the
        /// guard against a null menu after Cleanup.
        /// </summary>
        private void SetupStatusFilter()
        {
            _statusList = new MenuItemMultiSelection(Constant.StatusFilterName, item =>
            {
                Refresh();
            }, CreateAllStatus())
            {
                DisplaySize = DisplaySize.Icon,
                Icon = "FilterGeometry"
            };

            if (_statusFilterList != null)
            {
                _statusFilterList.ForEach(value =>
                {
                    _statusList.Items.Add(new MenuItemCheckbox<VESDatabaseAttributeLookupResponse>(value.Name,
                        null, (item, b) =>
                        {
                            if (_statusList != null)
                            {
                                if (b)
                                {
                                    if (_statusList.Items.Any(x => !x.IsChecked) == false)
                                    {
                                        var allItem = _statusList.MultiSelectItems.FirstOrDefault();
                                        allItem?.Check();
                                    }
                                }
                                else
                                {
                                    _statusList.UnSelectMulti();
                                }
                            }
                        }) { Entity = value, IsChecked = true });
                });
            }
        }

        /// <summary>
        /// All entry for status: holds every status row, or an empty list when none are loaded, and
        /// starts checked.
        /// </summary>
        private MenuItemCheckbox CreateAllStatus()
        {
            var item = CreateMultiCheckBoxItemStatusFilter("All", (_statusFilterList ?? new List<VESDatabaseAttributeLookupResponse>()).ToArray());
            item.Check();
            return item;
        }

        /// <summary>
        /// Same All behaviour as CreateMultiCheckBoxItemDatabaseTypeFilter, applied to the status
        /// boxes.
        /// </summary>
        private MenuItemCheckbox CreateMultiCheckBoxItemStatusFilter(string name, params VESDatabaseAttributeLookupResponse[] statusList)
        {
            var menu = new MenuItemCheckbox<List<VESDatabaseAttributeLookupResponse>>(name, null, (menuItem, isChecked) =>
            {
                var statusType = _statusList.Items.OfType<MenuItemCheckbox<VESDatabaseAttributeLookupResponse>>().ToList();
                var notAllMenu = _statusList.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
                var modelNumber = ((MenuItemCheckbox<List<VESDatabaseAttributeLookupResponse>>)menuItem).Entity;

                if (isChecked)
                {
                    foreach (var item in notAllMenu)
                    {
                        item.UnCheck();
                    }

                    foreach (var menuItemCheckbox in statusType)
                    {
                        if (modelNumber.Contains(menuItemCheckbox.Entity))
                        {
                            menuItemCheckbox.Check();
                        }
                        else
                        {
                            menuItemCheckbox.UnCheck();
                        }
                    }
                }
                else
                {
                    foreach (var menuItemCheckbox in statusType)
                    {
                        menuItemCheckbox.UnCheck();
                    }
                }
            })
            {
                Entity = statusList.ToList()
            };

            return menu;
        }
        #endregion Status Filters

        #region Create Filters

        /// <summary>
        /// Builds a new group holding the type menu and then the status menu, skipping either one
        /// that is null, and notifies the view of the new Filters.
        /// </summary>
        private void CreateFilters()
        {
            _filters = new MenuItemGroup("Filters");

            if (_databaseTypesList != null)
            {
                _filters.Items.Add(_databaseTypesList);
            }

            if (_statusList != null)
            {
                _filters.Items.Add(_statusList);
            }
            RaisePropertyChanged(() => Filters);
        }
        #endregion Create Filters

        #region Get Database Type Filters

        /// <summary>
        /// Finds the type menu in Filters by its label and returns the VdaId of each checked
        /// per-type box. It returns null when Filters is empty or unbuilt or the menu is missing,
        /// and an empty list when every box is unchecked. For example, with A checked and B
        /// unchecked, the result holds only A's VdaId.
        /// </summary>
        private List<string> GetDatabaseTypeFilter()
        {
            List<string> DatabaseTypeIds = null;
            if (Filters != null && Filters.Items != null && Filters.Items.Any())
            {
                var databaseTypeMenu = (MenuItemMultiSelection)Filters.Items.FirstOrDefault(x => (x is MenuItemMultiSelection) && ((MenuItemMultiSelection)x).Label == "Database Type");
                if (databaseTypeMenu != null && databaseTypeMenu.Items != null)
                {
                    // The cast holds because Items receives only the per-type boxes added in
                    // SetupDatabaseTypeFilter.
                    DatabaseTypeIds = databaseTypeMenu.Items.Where(x => x.IsChecked).Select(y => ((MenuItemCheckbox<VESDatabaseAttributeLookupResponse>)y).Entity.VdaId).ToList();
                }
            }
            return DatabaseTypeIds;
        }

        #endregion Get Database Type Filters

        #region Get Status Filters

        /// <summary>
        /// Same lookup as GetDatabaseTypeFilter, matching the status menu's label: null when there
        /// is no menu, otherwise the VdaIds of the checked status boxes.
        /// </summary>
        private List<string> GetStatusFilter()
        {
            List<string> statusIds = null;
            if (Filters != null && Filters.Items != null && Filters.Items.Any())
            {
                var statusMenu = (MenuItemMultiSelection)Filters.Items.FirstOrDefault(x => (x is MenuItemMultiSelection) && ((MenuItemMultiSelection)x).Label == Constant.StatusFilterName);
                if (statusMenu != null && statusMenu.Items != null)
                {
                    statusIds = statusMenu.Items.Where(x => x.IsChecked).Select(y => ((MenuItemCheckbox<VESDatabaseAttributeLookupResponse>)y).Entity.VdaId).ToList();
                }
            }
            return statusIds;
        }

        #endregion Get Status Filters

        #endregion Filters

        #region Cleanup

        /// <summary>
        /// Empties and drops the lookup and configuration lists, cleans up and drops the three
        /// menus, and drops the cached commands before the base cleanup. After this, the filter
        /// callbacks find null menus and the create commands find a null type list.
        /// </summary>
        public override void Cleanup()
        {
            if (_statusFilterList != null)
            {
                _statusFilterList.Clear();
                _statusFilterList = null;
            }

            if (_databaseTypeFilterList != null)
            {
                _databaseTypeFilterList.Clear();
                _databaseTypeFilterList = null;
            }

            if (_filters != null)
            {
                _filters.Cleanup();
                _filters = null;
            }

            if (_statusList != null)
            {
                _statusList.Cleanup();
                _statusList = null;
            }

            if (_databaseTypesList != null)
            {
                _databaseTypesList.Cleanup();
                _databaseTypesList = null;
            }

            _createDatabaseItems = null;
            _vesselDatabaseCommand = null;
            _recreateDatabaseCommand = null;
            _databaseForPpmBuilderCommand = null;
            _searchCommand = null;
            _refreshCommand = null;

            if (_databaseConfigurations != null)
            {
                _databaseConfigurations.Clear();
                _databaseConfigurations = null;
            }

            // Uses the same ID token and handler as the registration in the runtime constructor.
            Messenger.Default.Unregister<bool>(this, ID, RefershListOnSave);

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
