/*
 * Backs a paged, scroll-loaded spare-part search screen and the commands that act on its results.
 * Filter input comes from SparePartRequest, SelectedCriticality, the advanced-filter flag, the
 * fleet lookup and the category set through SetSelectedComponent. A successful search turns these
 * into one request object, which is then reused for every page that GetItems fetches. Each loaded
 * row reports checkbox changes back, so the search, view and copy commands re-evaluate whether
 * they can run. Cleanup unhooks the request's event handler and releases the lookups, collections
 * and commands.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;
#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class SpareExplorerListingScrollCollection : BaseScrollCollection<SpareExplorerSearchResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// Set only through SetSelectedComponent; its CategoryId becomes the request's SystemAreaId
        /// and also gates CanSearchSpares.
        /// </summary>
        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;
        private SpareExplorerSearchRequestViewModel _sparePartRequest;

        private bool _isAdvancedFilterApplied;
        private SpecialisedObservableCollection<SpareCriticality> _criticality;
        private SpareCriticality _selectedCriticality;
        private List<MaintenanceAttributeLookup> _alternativePartNumbers;
        private FleetMultiSelectLookup _fleetLookup;
        private List<MenuItem> _contextMenu;
        /// <summary>
        /// Cached count of loaded rows not flagged IsDummy, recomputed on every collection change.
        /// </summary>
        private int _actualRecordsCount;
        /// <summary>
        /// Snapshot taken by SearchSpares after validation passes; stays null until the first
        /// successful search, so earlier page loads build a fresh request instead.
        /// </summary>
        private Contracts.Custom.PMSLibrary.SpareExplorerSearchRequest _activeSearchRequest;

        /// <summary>
        /// Commands are created lazily by their properties, so RaiseCommandChanges and the handlers
        /// use null-conditional calls for any that do not exist yet.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _searchCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _clearCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _viewSpareCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _copyToVeselCommand;

        #endregion

        #region Properties

        public SpareExplorerSearchRequestViewModel SparePartRequest
        {
            get => _sparePartRequest;
            set => Set(() => SparePartRequest, ref _sparePartRequest, value);
        }

        public bool IsAdvancedFilterApplied
        {
            get => _isAdvancedFilterApplied;
            set
            {
                // The advanced flag decides which request fields are sent, so the search command's
                // enabled state is re-queried only when the value actually changes.
                if (Set(() => IsAdvancedFilterApplied, ref _isAdvancedFilterApplied, value))
                {
                    _searchCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        public SpecialisedObservableCollection<SpareCriticality> Criticality
        {
            get => _criticality;
            set => Set(() => Criticality, ref _criticality, value);
        }

        public SpareCriticality SelectedCriticality
        {
            get => _selectedCriticality;
            set
            {
                // A criticality change re-queries all three commands rather than only the search
                // command.
                if (Set(() => SelectedCriticality, ref _selectedCriticality, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public List<MaintenanceAttributeLookup> AlternativePartNumbers
        {
            get => _alternativePartNumbers;
            set
            {
                 Set(() => AlternativePartNumbers, ref _alternativePartNumbers, value);
            }
        }

        public FleetMultiSelectLookup FleetLookup
        {
            get => _fleetLookup;
            set => Set(() => FleetLookup, ref _fleetLookup, value);
        }

        public List<MenuItem> ContextMenu
        {
            get => _contextMenu;
            set => Set(() => ContextMenu, ref _contextMenu, value);
        }

        public int ActualRecordsCount => _actualRecordsCount;

        /// <summary>
        /// CanSearchSpares decides enablement; Search still runs its own validation before anything
        /// is fetched.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Search, CanSearchSpares));

        public GalaSoft.MvvmLight.Command.RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ClearSearch));

        public GalaSoft.MvvmLight.Command.RelayCommand ViewSpareCommand => _viewSpareCommand ?? (_viewSpareCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ViewSpares, CanViewSpares));

        public GalaSoft.MvvmLight.Command.RelayCommand CopyToVesselCommand => _copyToVeselCommand ?? (_copyToVeselCommand = new GalaSoft.MvvmLight.Command.RelayCommand(CopyToVessel, CanCopyToVessel));

        #endregion

        #region Constructors

        /// <summary>
        /// The request is created before its PropertyChanged handler is attached. The context menu
        /// is built last because reading ViewSpareCommand and CopyToVesselCommand there creates
        /// those commands.
        /// </summary>
        public SpareExplorerListingScrollCollection(INavigationContext context, List<MaintenanceAttributeLookup> alternativePartNumbers) : base(context)
        {
            SparePartRequest = new SpareExplorerSearchRequestViewModel(NavigationContext);
            SparePartRequest.PropertyChanged += SparePartRequest_PropertyChanged;
            AlternativePartNumbers = alternativePartNumbers;
            SetDropdowns();
            ContextMenu = InitialiseContextMenu();
        }

        /// <summary>
        /// Parameterless constructor for the design context; it skips the request, dropdowns and
        /// menu, so those properties stay null.
        /// </summary>
        public SpareExplorerListingScrollCollection() : base(DefaultNavigationContext.DesignContext())
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads one page: it calls the spare-explorer service, maps the rows to view models and
        /// wraps them with the response's paging figures.
        /// </summary>
        protected override async Task<ScrollResult<List<SpareExplorerSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<Contracts.Custom.PMSLibrary.SpareExplorerSearchResponse>> result = null;
            // The request captured when the last search ran is reused for every page fetch, so
            // filters changed after a search do not apply to pages loaded while scrolling.
            var searchRequest = _activeSearchRequest ?? SetRequestParameters();
            // The busy counter is released in finally, so a failed or cancelled call does not
            // leave the view marked busy.
            AddIsBusy();
            try
            {
                if(searchRequest != null)
                result = await VMService.DataService.PMSLibraryService.GetSpareExplorerSearch(searchRequest,request, token);               
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null response, a null list or an empty list all produce EmptyResult.
            if (result != null && result.Result != null && result.Result.Any())
            {
                // Each row gets RaiseCommandChanges as its selection callback, so ticking or
                // unticking a row re-evaluates the view and copy commands.
                var data = result.Result.Select(x => new SpareExplorerSearchResponseViewModel(x, NavigationContext)
                {
                    SelectionChanged = RaiseCommandChanges,                   
                }).ToList();

                return new ScrollResult<List<SpareExplorerSearchResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<SpareExplorerSearchResponseViewModel>>.EmptyResult();
        }
         protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // The record count is refreshed before the base handling runs, so ActualRecordsCount
            // already matches the new items when the base reacts.
            SetActualRecordsCount();
            base.OnCollectionChanged(e);
        }

        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menuItems = null;
            menuItems = new List<MenuItem>
                {
                    new MenuItem
                    {
                        Label = "View Spare in PMS", Command = ViewSpareCommand, Icon = new ResourceIcon("ViewGeometry")
                    },
                    new MenuItem
                    {
                        Label = "Copy To Vessel", Command = CopyToVesselCommand, Icon = new ResourceIcon("CopyGeometry")
                    },
                };
            return menuItems;
        }

        /// <summary>
        /// The basic text fields and criticality are always copied into the request. Part type, the
        /// dangerous-goods and certificate flags and the fleet id lists are filled only while
        /// IsAdvancedFilterApplied is true; otherwise those lists stay empty and the flags keep -1.
        /// </summary>
        private Contracts.Custom.PMSLibrary.SpareExplorerSearchRequest SetRequestParameters()
        {
            var searchRequest = new Contracts.Custom.PMSLibrary.SpareExplorerSearchRequest
            {
                SystemAreaId = _selectedCategoryComponent?.CategoryId, 
                PartName = SparePartRequest.PartName,
                MakerRefNo = SparePartRequest.MakerRefNo,
                PlateSheetNo = SparePartRequest.PlateSheetNo,
                DrawingPosition = SparePartRequest.DrawingPosition,
                Criticality = -1,
                IsDangerousGoods = -1,
                IsCertificateRequired = -1
            };
            // This replaces the -1 set in the initializer with the selected criticality's key
            // converted to a short.
            searchRequest.Criticality = Convert.ToInt16(SelectedCriticality.GetKeyValue());
            searchRequest.DclIds = new List<string>();
            searchRequest.SitIds = new List<string>();
            searchRequest.FleetIds = new List<string>();
            if (IsAdvancedFilterApplied)
            {
                searchRequest.PartTypeId = SparePartRequest.PartTypeId;
                searchRequest.PartTypeValue = SparePartRequest.PartTypeValue;
                // Each flag becomes 1 when its checkbox is set and otherwise keeps -1.
                searchRequest.IsDangerousGoods = SparePartRequest != null && SparePartRequest.IsDangerousGoodsSearch ? 1 : -1;
                searchRequest.IsCertificateRequired = SparePartRequest != null && SparePartRequest.IsCertificateRequiredSearch ? 1 : -1;
                // Without a fleet lookup, the DCL, SIT and fleet lists stay as the empty lists
                // created above.
                if (_fleetLookup != null)
                {
                    searchRequest.DclIds = _fleetLookup.GetDCLIds();
                    searchRequest.SitIds = _fleetLookup.GetSitIds();
                    searchRequest.FleetIds = _fleetLookup.GetFleetIds();
                }
            }

            return searchRequest;
        }

        private void SetDropdowns()
        {
            FleetLookup = new FleetMultiSelectLookup(NavigationContext);
            // The criticality choices are every value of the SpareCriticality enum.
            Criticality = new SpecialisedObservableCollection<SpareCriticality>(NavigationContext, EnumsHelper.GetValues<SpareCriticality>());
        }

        /// <summary>
        /// Clears the same text fields and criticality as ClearSearch, plus part type when advanced
        /// filtering is on. Unlike ClearSearch, it leaves the dangerous-goods and certificate flags
        /// and the fleet selection as they are.
        /// </summary>
        public void ResetCollection()
        {
            if (SparePartRequest != null)
            {
                SparePartRequest.PartName = null;
                SparePartRequest.MakerRefNo = null;
                SparePartRequest.PlateSheetNo = null;
                SparePartRequest.DrawingPosition = null;
                SelectedCriticality = SpareCriticality.None;
                if (IsAdvancedFilterApplied)
                {
                    SparePartRequest.PartTypeId = null;
                    SparePartRequest.PartTypeValue = null;
                }
            }
        }

        private void SparePartRequest_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            _searchCommand?.RaiseCanExecuteChanged();
        }

        private void Search()
        {
            SearchSpares(true);
        }
        /// <summary>
        /// The checks run in order and stop at the first failure: category, request present, the
        /// request's own Validate, then part-name length. Only a full pass replaces the active
        /// request snapshot and reloads the list.
        /// </summary>
        private void SearchSpares(bool showAlertMessage)
        {
            if (CanSearchSpares() && SparePartRequest != null && SparePartRequest.Validate() && ValidateParameters(showAlertMessage))
            {
                _activeSearchRequest = SetRequestParameters();
                Refresh();
            }
        }
        private bool CanSearchSpares()
        {
            // Searching is blocked only when a category is selected but has a blank CategoryId;
            // with no category selected, searching is allowed.
            if ((_selectedCategoryComponent != null && string.IsNullOrWhiteSpace(_selectedCategoryComponent.CategoryId)))
            {
                return false;
            }

            return true;
        }

        private bool ValidateParameters(bool showAlertMessage)
        {
            // The name is trimmed before the length check, so "  ab " counts as 2 characters and
            // fails, while "abc" passes.
            if (string.IsNullOrWhiteSpace(SparePartRequest.PartName)|| SparePartRequest.PartName.Trim().Length<3)
            {
                // When showAlertMessage is false, as on a category change, a short name fails
                // without showing the user anything.
                if(showAlertMessage)
                VMService.DialogService.AlertOnUI(MessageType.Error, "Part Name should be of at least 3 characters");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clearing only resets the filter inputs; the loaded results and the active request
        /// snapshot stay until the next search.
        /// </summary>
        private void ClearSearch()
        {
            if (SparePartRequest != null)
            {
                SparePartRequest.PartName = null;
                SparePartRequest.MakerRefNo = null;
                SparePartRequest.PlateSheetNo = null;
                SparePartRequest.DrawingPosition = null;
                SelectedCriticality = SpareCriticality.None;
                if (IsAdvancedFilterApplied)
                {
                    SparePartRequest.PartTypeId = null;
                    SparePartRequest.PartTypeValue = null;
                    SparePartRequest.IsDangerousGoodsSearch = false;
                    SparePartRequest.IsCertificateRequiredSearch = false;
                }
            }
            if (_fleetLookup != null)
            {
                _fleetLookup.ClearMenuItems();
            }
        }
        public void RefreshSparesDetails(SpareExplorerSearchRequestViewModel spareRequest)
        {
            // Assigns the backing field directly, so no change notification is raised and the
            // PropertyChanged handler remains on the instance created in the constructor.
            _sparePartRequest = spareRequest;
        }
        private void RaiseCommandChanges()
        {
            _searchCommand?.RaiseCanExecuteChanged();
            _viewSpareCommand?.RaiseCanExecuteChanged();
            _copyToVeselCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Selecting a category triggers a silent search, which reloads only if the current part
        /// name already passes validation.
        /// </summary>
        public void SetSelectedComponent(ComponentCategoryTreeResponseViewModel selectedCategoryComponent)
        {
            _selectedCategoryComponent = selectedCategoryComponent;
            SearchSpares(false);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Opens the selected row's spare for editing in planned maintenance, passing its vessel as
        /// the menu context along with its VIV and component ids.
        /// </summary>
        private void ViewSpares()
        {
            if (SelectedItem != null)
            {
                var userMenuItemRequested = new UserMenuItem
                {
                    Identifier = SelectedItem.VesselId,
                    DisplayText = SelectedItem.VesselName,
                    UserMenuItemType = UserMenuItemType.LibrarySpareExplorer,
                };
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditSpares(NavigationContext, userMenuItemRequested, SelectedItem.VivId, SelectedItem.ComponentId);
            }
        }

        /// <summary>
        /// Needs the module permission, a current item and exactly one ticked row; for example, two
        /// ticked rows disable viewing.
        /// </summary>
        private bool CanViewSpares()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "937C2709-0C5A-4BE5-8447-AAC57E251BD5").Permission &&
                SelectedItem != null && Items != null && Items.Count(x => x.IsSelected) == 1;
        }

        private bool CanCopyToVessel()
        {
            // Needs the module permission and at least one ticked row.
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "3B211C7D-0593-4AED-B566-D344C2D84003").Permission &&
                Items != null && Items.Any(x => x.IsSelected);
        }

        private void CopyToVessel()
        {
            // Passes the entities of all ticked rows, or null when no items are loaded.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateSpareExplorerCopySparesView(new PMSLibraryNavigationParameter
            {
                SelectedParts = Items != null?Items.Where(x=> x.IsSelected).Select(x=>x.Entity).ToList():null
            });
        }
        private void SetActualRecordsCount()
        {
            // For example, 20 loaded items with one flagged IsDummy give a count of 19.
            _actualRecordsCount = Items.Where(x=>!x.IsDummy).Count();
            RaisePropertyChanged(() => ActualRecordsCount);
        }

        public override void Cleanup()
        {
            if (SparePartRequest != null)
            {
                // The handler is detached before the request is cleaned up and released, so the
                // request no longer refers back to this collection.
                SparePartRequest.PropertyChanged -= SparePartRequest_PropertyChanged;
                SparePartRequest.Cleanup();
                SparePartRequest = null;
            }

            if (_criticality != null)
            {
                _criticality.Cleanup();
                _criticality = null;
            }
            if(_alternativePartNumbers!=null)
            {
                _alternativePartNumbers.Clear();
                _alternativePartNumbers = null;
            }

            // The command fields are cleared, so reading the command properties afterwards would
            // create new command instances.
            if (_searchCommand != null)
            {
                _searchCommand = null;
            }

            if (_clearCommand != null)
            {
                _clearCommand = null;
            }

            if (_fleetLookup != null)
            {
                _fleetLookup.Cleanup();
                _fleetLookup = null;
            }

            if (_selectedCategoryComponent != null)
            {
                _selectedCategoryComponent.Cleanup();
                _selectedCategoryComponent = null;
            }
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            _viewSpareCommand = null;
            _copyToVeselCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
