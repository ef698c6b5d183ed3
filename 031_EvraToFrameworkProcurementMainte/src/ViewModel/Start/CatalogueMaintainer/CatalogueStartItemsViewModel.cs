/*
 * Drives the catalogue side list: it loads catalogue headers from the purchasing data service,
 * filtered by a name search and by the catalogue types ticked in a side filter, and offers actions
 * to add, edit, preview and toggle flags on the selected catalogue. Every load goes through
 * Refresh, which builds the side filter once and then lets the base list call GetItems. GetItems
 * reselects the catalogue whose id is held in _lastSelectedItem, so the search, save and
 * change-message paths set that field before they refresh. Flag toggles save a copy of the
 * selected header with one value changed, show a message chosen by three mode flags, and reload.
 * Selection and search-text changes re-evaluate command availability and sync the toggle buttons
 * with the selected row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer
{
    /// <summary>
    /// The base side list holds the row wrappers itself, which is why methods below query "this"
    /// with LINQ and replace rows through this[IndexOf(...)].
    /// </summary>
    public class CatalogueStartItemsViewModel : SideListViewModel<CatalogueHeaderDetailViewModel>
    {
        #region Private member

        /// <summary>
        /// catalogue types to filter on
        /// </summary>
        private List<String> _catalogueTypeList = null;

        /// <summary>
        /// flag Contract functionality
        /// </summary>
        private bool _isContractFunctionality;

        /// <summary>
        /// flag active functionality
        /// </summary>
        private bool _isActiveFunctionality;

        /// <summary>
        /// flag Replicate to all vessel functionality
        /// </summary>
        private bool _isReplicateToAllFunctionality;

        /// <summary>
        /// Search text
        /// </summary>
        private string _searchText;

        /// <summary>
        /// Active action menu item
        /// </summary>
        private MenuItemToggleButton _active;

        /// <summary>
        /// Contract action menu item
        /// </summary>
        private MenuItemToggleButton _contract;

        /// <summary>
        /// Map to all vessel menu item
        /// </summary>
        private MenuItemToggleButton _mapToAllVessel;

        /// <summary>
        /// Contract action
        /// </summary>
        private MenuItem _contractAction;

        /// <summary>
        /// The last item selected
        /// </summary>
        private string _lastSelectedItem;

        /// <summary>
        /// Context menu
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _contextMenu;

        /// <summary>
        /// search & filter
        /// </summary>
        private CatalogueSideListFilter _sideFilter;

        /// <summary>
        /// Search command
        /// </summary>
        private RelayCommand _searchCatalogueCommand;

        /// <summary>
        /// Clear command
        /// </summary>
        private RelayCommand _clearSearchCatalogueCommand;

        #endregion

        #region Public member

        /// <summary>
        /// clear search command visibility
        /// </summary>
        private bool _isClearVisible = false;

        /// <summary>
        /// Gets or sets the Boolean attribute define clear search command has to be visible or not
        /// </summary>
        public bool IsClearVisible
        {
            get
            {
                return _isClearVisible;
            }
            set
            {
                // MVVM Light's Set raises the change notification only when the value actually
                // differs.
                Set(() => IsClearVisible, ref _isClearVisible, value);
            }
        }

        /// <summary>
        /// gets or sets search text
        /// </summary>
        public string SearchText
        {
            get
            {
                return _searchText;
            }
            set
            {
                // Set returns true only when the text really changed, so commands are re-evaluated
                // just then; typing "a" into an empty box enables the search command.
                if (Set(() => SearchText, ref _searchText, value))
                {
                    // This resolves to the private parameterless helper below, which refreshes
                    // command states and toggles; the property notification itself was already
                    // raised by Set.
                    RaisePropertyChanged();
                }
            }
        }


        /// <summary>
        /// gets or sets contract action
        /// </summary>
        public MenuItem ContractAction
        {
            get { return _contractAction; }
            set { Set(() => ContractAction, ref _contractAction, value); }
        }
        /// <summary>
        /// gets or sets context menu
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }

        /// <summary>
        /// gets or sets SideFilter that contains Filter and Search properties
        /// </summary>
        public CatalogueSideListFilter SideFilter
        {
            get { return _sideFilter; }
            set { Set(() => SideFilter, ref _sideFilter, value); }
        }

        /// <summary>
        /// Get logic items search command
        /// </summary>
        public RelayCommand SearchCatalogueCommand
        {
            // Created lazily on first read and gated by CanSearchCatalogue; Cleanup nulls the
            // field, so a later read would build a new command.
            get { return _searchCatalogueCommand ?? (_searchCatalogueCommand = new RelayCommand(SearchCatalogue, CanSearchCatalogue)); }
        }

        /// <summary>
        /// Gets the clear search catalogue command.
        /// </summary>
        /// <value>The clear search catalogue command.</value>
        public RelayCommand ClearSearchCatalogueCommand
        {
            // No CanExecute delegate is given, so clearing is always allowed.
            get { return _clearSearchCatalogueCommand ?? (_clearSearchCatalogueCommand = new RelayCommand(ClearSearch)); }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogueStartItemsViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CatalogueStartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Catalogue Maintainer")
        {
            // Register Message
            Messenger.Default.Register<EntityChangedMessage<CatalogueHeaderDetail>>(this, CatalogueDetailChanged);
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Raised when [entity updated].
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private async void OnEntityUpdated(CatalogueHeaderDetail parameter)
        {
            // A row with no Entity is compared as an empty string, so it is skipped instead of
            // throwing; Equals(object, object) compares the two ids by value.
            CatalogueHeaderDetailViewModel wrapper = this.FirstOrDefault(x => Equals(x.Entity == null ? "" : x.Entity.CatId, parameter.CatId));

            if (wrapper != null)
            {
                try
                {
                    // If this token is cancelled, the exception is swallowed below and the row is
                    // left unchanged.
                    CancellationToken token = GetCurrentCancellationToken();

                    CatalogueHeaderDetail updatedCatalogue = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueDetailById(new GetCatalogueDetailByIdRequest
                    {
                        CatalogueId = parameter.CatId
                    }, token);

                    CatalogueHeaderDetail updateValue = updatedCatalogue;

                    // A null reply from the service leaves the list untouched.
                    if (updateValue != null)
                    {

                        // A fresh wrapper is built for the reloaded header and placed at the old
                        // row's index, so the row keeps its position in the list.
                        CatalogueHeaderDetailViewModel updatedWrapper = new CatalogueHeaderDetailViewModel(updateValue, NavigationContext);
                        CatalogueHeaderDetailViewModel currentItem = this.FirstOrDefault(catalogue => catalogue.CatId == updateValue.CatId);

                        if (currentItem != null)
                        {
                            currentItem.Entity = updateValue;
                            this[IndexOf(currentItem)] = updatedWrapper;
                            // Moves the selection onto the replacement wrapper, because the old
                            // wrapper object is no longer in the list.
                            SelectedItem = updatedWrapper;
                        }
                    }
                }
                catch (OperationCanceledException) { }
            }
        }

        /// <summary>
        /// raised when catalogue is modified
        /// </summary>
        /// <param name="paramter">paramter containing updated catalogue</param>
        private void CatalogueDetailChanged(EntityChangedMessage<CatalogueHeaderDetail> paramter)
        {
            // A message without an entity is ignored entirely, including the refresh.
            if (paramter != null && paramter.Entity != null)
            {
                CatalogueHeaderDetail catalogue = paramter.Entity;
                IEnumerable<CatalogueHeaderDetailViewModel> matchingCataloguesList = this.Where(x => Equals(x.Entity == null ? "" : x.Entity.CatId, catalogue.CatId));

                if ((matchingCataloguesList != null) && (matchingCataloguesList.Any()))
                {
                    // OnEntityUpdated is async void and returns at its first await, so the lines
                    // below run and the reload starts before its fetch finishes.
                    OnEntityUpdated(matchingCataloguesList.FirstOrDefault().Entity);
                }

                // Recorded so that GetItems selects this catalogue again after the reload; if it
                // is not in the new result, the selection becomes null.
                _lastSelectedItem = catalogue.CatId;

                //reresh the list
                Refresh();
            }
        }

        /// <summary>
        /// Occurs when [clear search].
        /// </summary>
        private void ClearSearch()
        {
            // Hides the clear button and empties the text before reloading, so the next GetItems
            // builds its request with a null name.
            IsClearVisible = false;
            this.SearchText = null;

            // The Refresh override does not forward its argument; the empty name reaches the
            // search only through SearchText.
            Refresh("");
        }

        /// <summary>
        /// decide if search logic items is allowed
        /// </summary>
        /// <returns>true is search logic items allowed</returns>
        private bool CanSearchCatalogue()
        {
            // Blank or whitespace-only text disables search; "  " returns false.
            return !String.IsNullOrWhiteSpace(this.SearchText);
        }

        /// <summary>
        /// search logic items
        /// </summary>
        private void SearchCatalogue()
        {
            // Cleared so that the first row of the new search result is selected instead of an
            // earlier catalogue.
            _lastSelectedItem = null;
            IsClearVisible = true;
            Refresh(this.SearchText);
        }

        /// <summary>
        /// Property changed event dispatch
        /// </summary>
        private void RaisePropertyChanged()
        {
            // Each command is checked for null because both are created only when first read from
            // their properties.
            if (_searchCatalogueCommand != null)
            {
                _searchCatalogueCommand.RaiseCanExecuteChanged();
            }

            if (_clearSearchCatalogueCommand != null)
            {
                _clearSearchCatalogueCommand.RaiseCanExecuteChanged();
            }

            // Actions is the menu returned by CreateActions; refreshing it re-runs CanExecute for
            // edit, preview and the other entries.
            if (Actions != null)
            {
                Actions.RaiseCommandChanges();
            }

            if (ContractAction != null)
            {
                ContractAction.RaiseCommandChanges();
            }

            // The three blocks below copy the selected row's flags onto the toggle buttons; with
            // no selection, or a toggle that was never created, the button keeps its previous
            // state.
            if (SelectedItem != null &&
                _active != null)
            {
                _active.IsChecked = SelectedItem.CatIsActive;
            }

            if (SelectedItem != null &&
                 _contract != null)
            {
                _contract.IsChecked = SelectedItem.CatIsContract;
            }

            if (SelectedItem != null &&
                 _mapToAllVessel != null)
            {
                _mapToAllVessel.IsChecked = _mapToAllVessel.IsChecked = SelectedItem.CatReplicateToAllVessel;
            }
        }

        /// <summary>
        /// decide if edit of catalogue is allowed
        /// </summary>
        /// <returns>true if catalogue edition is allowed, false otherwise</returns>
        private bool CanEditCatalogue()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Navigate to add catalogue screen
        /// </summary>
        private void AddCatalogue()
        {
            // Passes a null id, where EditCatalogue passes the selected id to the same navigation.
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigateAddEditCatalogue(NavigationContext, null);
        }

        /// <summary>
        /// Navigate to edit catalogue screen
        /// </summary>
        private void EditCatalogue()
        {
            // Navigation is skipped when nothing is selected or the selected row has an empty id.
            if (SelectedItem != null && !String.IsNullOrEmpty(SelectedItem.CatId))
            {
                VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigateAddEditCatalogue(NavigationContext, SelectedItem.CatId);
            }
        }

        /// <summary>
        /// Preview a catalogue
        /// </summary>
        private void PreviewCatalogue()
        {
            if (CanPreviewCatalogue())
            {
                // The navigation receives only the selected catalogue's id.
                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToCatalogueItemDetailView(NavigationContext, SelectedItem.CatId);
            }
        }

        /// <summary>
        /// decide if preview catalogue is allowed
        /// </summary>
        /// <returns>true if preview catalogue is allowed, false otherwise</returns>
        private bool CanPreviewCatalogue()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Decide if mark as contact is allowed
        /// </summary>
        /// <returns>true if marking a catalogue as contract is allowed , false otherwise</returns>
        private bool CanMarkContract()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Mark catalogue as contact
        /// </summary>
        private void MarkContract()
        {
            // Exactly one of the three mode flags is set, and SaveCatalogueHeaderDetailAsync reads
            // them to pick its message.
            this._isContractFunctionality = true;
            this._isActiveFunctionality = this._isReplicateToAllFunctionality = false;
            // Only these five fields are filled; the contract flag is inverted, so a row with
            // false sends true, which later yields the "added" message.
            CatalogueHeaderDetail catalogueRequest = new CatalogueHeaderDetail
            {
                CatId = SelectedItem.CatId,
                CatIsActive = SelectedItem.CatIsActive,
                CatIsContract = !SelectedItem.CatIsContract,
                CatReplicateToAllVessel = SelectedItem.CatReplicateToAllVessel,
                CatName = SelectedItem.CatName
            };

            // The save is not awaited: this method returns while the service call is still
            // running.
            Task<bool> task = SaveCatalogueHeaderDetailAsync(catalogueRequest);
            // Runs before the save completes, so the toggle takes the selected row's current
            // stored value; _contract is set here because this method is wired only to that
            // button.
            _contract.IsChecked = SelectedItem.CatIsContract;
        }

        /// <summary>
        /// Decide if mark as active is allowed
        /// </summary>
        /// <returns>true if marking a catalogue as active is allowed , false otherwise</returns>
        private bool CanActiveCatalogue()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Activate catalogue
        /// </summary>
        private void ActiveCatalogue()
        {
            // Same pattern as MarkContract, but with the active mode flag set.
            this._isActiveFunctionality = true;
            this._isContractFunctionality = this._isReplicateToAllFunctionality = false;
            // Only the active flag is inverted; a row with true sends false and ends with the
            // "deactivated" message.
            CatalogueHeaderDetail catalogueRequest = new CatalogueHeaderDetail
            {
                CatId = SelectedItem.CatId,
                CatIsActive = !SelectedItem.CatIsActive,
                CatIsContract = SelectedItem.CatIsContract,
                CatReplicateToAllVessel = SelectedItem.CatReplicateToAllVessel,
                CatName = SelectedItem.CatName
            };

            Task<bool> task = SaveCatalogueHeaderDetailAsync(catalogueRequest);
        }

        /// <summary>
        /// Decide if replicate to all vessel is allowed
        /// </summary>
        /// <returns>true if replicating a catalogue to all vessel is allowed , false otherwise</returns>
        private bool CanReplicateToAllVessel()
        {
            // Disabled once the catalogue already replicates to all vessels, because the request
            // below always sends true and so cannot undo it.
            return SelectedItem != null && !SelectedItem.CatReplicateToAllVessel;
        }

        /// <summary>
        /// Replicate to all vessel
        /// </summary>
        private void ReplicateToAllVessel()
        {
            // Sets the replicate mode flag and clears the other two, so the save shows the
            // replication message.
            this._isReplicateToAllFunctionality = true;
            this._isContractFunctionality = this._isActiveFunctionality = false;
            // The replicate flag is forced to true instead of being inverted.
            CatalogueHeaderDetail catalogueRequest = new CatalogueHeaderDetail
            {
                CatId = SelectedItem.CatId,
                CatIsActive = SelectedItem.CatIsActive,
                CatIsContract = SelectedItem.CatIsContract,
                CatReplicateToAllVessel = true,
                CatName = SelectedItem.CatName
            };

            Task<bool> task = SaveCatalogueHeaderDetailAsync(catalogueRequest);
            _mapToAllVessel.IsChecked = SelectedItem.CatReplicateToAllVessel;
        }

        /// <summary>
        /// method to the update the catalogue
        /// </summary>
        /// <param name="request">update catalogue request</param>
        private async Task<bool> SaveCatalogueHeaderDetailAsync(CatalogueHeaderDetail request)
        {
            // Requires a selected row; its id is recorded before the await, so the reload after
            // saving reselects this catalogue even if the selection changes meanwhile.
            this._lastSelectedItem = SelectedItem.CatId;
            Boolean response = false;

            // The busy indicator is released in the finally block, so it is removed on success, on
            // cancellation and when the call throws.
            AddIsBusy();

            try
            {
                // On cancellation, response stays false, so no message is shown and no reload
                // happens.
                response = await VMService.DataService.PurchasingDataserviceAPI.SaveCatalogueHeaderDetail(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // On a false response the mode flags stay set; each toggle action sets all three again
            // before its next save.
            if (response)
            {
                // Within each mode, the message follows the value sent, not the value the row held
                // before.
                if (_isContractFunctionality)
                {
                    if (request.CatIsContract)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Contract added to the catalog successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Contract removed from the catalog successfully.");
                    }
                }
                else if (_isActiveFunctionality)
                {
                    if (request.CatIsActive)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Catalogue activated successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Catalogue deactivated successfully.");
                    }
                }
                else if (_isReplicateToAllFunctionality)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Catalogue replicated to all vessel(s).");
                }

                // The mode flags are reset after a successful save, before the list reloads.
                this._isActiveFunctionality = this._isContractFunctionality = this._isReplicateToAllFunctionality = false;
                // The reload runs GetItems, which reselects the catalogue by the id stored in
                // _lastSelectedItem above.
                Refresh();
            }

            return response;
        }

        /// <summary>
        /// create contract action
        /// </summary>
        private void CreateContractAction()
        {
            // A new menu is built on every call and replaces the previous one.
            ContractAction = new MenuItem();

            // The toggle is created only when the module grants this security key; otherwise
            // _contract stays null and the menu has no contract entry.
            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "32BFB45E-075A-466F-8746-37C1E7E0D606").Permission)
            {
                _contract = new MenuItemToggleButton("Contract", "ContractGeometry", new RelayCommand(MarkContract, CanMarkContract))
                { DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon };
                ContractAction.Items.Add(_contract);
            }

            // Same rule for the active toggle and _active, using a different security key.
            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "E0789611-D653-4233-84E7-E8A7CAB12735").Permission)
            {
                _active = new MenuItemToggleButton("Active", "AuthorisedGeometry", new RelayCommand(ActiveCatalogue, CanActiveCatalogue))
                { DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon };
                ContractAction.Items.Add(_active);
            }
        }

        /// <summary>
        /// Initialise the side list filters
        /// </summary>
        private void InitialiseFilters()
        {
            // Runs once: after the filter is created, later refreshes skip this block until
            // Cleanup clears it.
            if (this.SideFilter == null)
            {
                this.SideFilter = new CatalogueSideListFilter(this.NavigationContext);
                // The type list is computed before the first load, so the first GetItems already
                // uses the initial filter choices.
                SetUpCatalogueTypeFilter();

                // Each time the filter is applied, the type list is rebuilt and the list reloads;
                // the inner null check covers a filter that Cleanup has already cleared.
                this.SideFilter.ApplyFilterAction += () =>
                {
                    if (this.SideFilter != null)
                    {
                        SetUpCatalogueTypeFilter();
                        Refresh();
                    }
                };
            }
        }

        /// <summary>
        /// method to update the catalogue type filter
        /// </summary>
        private void SetUpCatalogueTypeFilter()
        {
            // Without filter items, the current type list is left unchanged.
            if (this.SideFilter.Filter != null && this.SideFilter.Filter.Items != null)
            {

                // Looks up the filter group labelled "Catalogue Type", skipping null entries; if
                // no such group exists the result is null and nothing changes.
                MenuItem catalogueList = this.SideFilter.Filter.Items.Where(x => x != null).Any(x => x.Label.Equals("Catalogue Type"))
                                                                            ? this.SideFilter.Filter.Items.Where(x => x != null && x.Label.Equals("Catalogue Type")).FirstOrDefault()
                                                                            : null;

                // With three types of which two are ticked, the list becomes the two key values
                // taken from each checkbox's PurchaseOrderType; with all three ticked, the list is
                // emptied instead, and if it was null it stays null.
                if (catalogueList != null && catalogueList.Items != null && catalogueList.Items.Any())
                {
                    //if all catalogueList was selected don't filter on catalogue type
                    if (catalogueList.Items.Count() != catalogueList.Items.Where(x => x.IsChecked).Count())
                    {
                        //filter on the selected catalogue types only
                        _catalogueTypeList = catalogueList.Items.Where(x => x.IsChecked).Select(y => EnumsHelper.GetKeyValue((((MenuItemCheckbox<PurchaseOrderType>)y).Entity))).ToList();
                    }
                    else
                    {
                        if(_catalogueTypeList != null)
                        {
                            _catalogueTypeList.Clear();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Open marketplace suppliers grid
        /// </summary>
        public void ViewMarketplaceSuppliers()
        {
            // Opens the marketplace supplier view with a null argument.
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToMarketplaceSupplierView(NavigationContext, null);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// action on selected item change
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            // Toggles and command states are synced before the base handling runs.
            RaisePropertyChanged();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// get catalogue actions
        /// </summary>
        /// <returns>side list actions menu</returns>
        protected override MenuItem CreateActions()
        {
            // Each entry below except Preview is added only when its security key grants
            // permission, so the menu can hold from one to four items.
            MenuItem menuItem = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "234C791D-86FF-48C5-8A3E-39384682A199").Permission)
            {
                menuItem.Items.Add(new MenuItem("Add Catalogue", "Add Catalogue", "PlusGeometry", new RelayCommand(AddCatalogue)) { DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon });
            }

            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "D989AEF2-D7D3-4DE4-805D-2DBBAB0FD6A5").Permission)
            {
                menuItem.Items.Add(new MenuItem("Edit Catalogue", "Edit Catalogue", "EditGeometry", new RelayCommand(EditCatalogue, CanEditCatalogue)) { DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon });
            }

            // Preview has no permission check, so it is always present.
            menuItem.Items.Add(new MenuItem("Preview", "Preview", "ViewGeometry", new RelayCommand(PreviewCatalogue, CanPreviewCatalogue)) { DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon });

            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "F7D57536-469E-4CE6-B318-92294B91FECD").Permission)
            {
                menuItem.Items.Add(new MenuItem("Marketplace Supplier", "Marketplace Supplier", "ViewGeometry", new RelayCommand(ViewMarketplaceSuppliers)) { DisplaySize = Common.ViewModel.Menu.DisplaySize.Icon });
            }

            //methiod to create the action list
            CreateContractAction();

            //assigning the context menu
            ContextMenu = new SpecialisedObservableCollection<MenuItem>();
            // The context menu reuses the same MenuItem objects as the actions menu and the
            // contract menu, so command state changes reach both.
            if (menuItem != null && menuItem.Items != null && menuItem.Items.Any())
            {
                ContextMenu.AddRange(menuItem.Items);
            }
            if (ContractAction != null && ContractAction.Items != null && ContractAction.Items.Any())
            {
                ContextMenu.AddRange(ContractAction.Items);
            }

            // Only the main actions are returned; the contract and active toggles are exposed
            // separately through ContractAction.
            return menuItem;
        }
        #endregion

        #region Members overrides

        /// <summary>
        /// display the catalogue according to filters
        /// </summary>
        /// <param name="request">paged request</param>
        /// <param name="parameter">parameter</param>
        /// <param name="token">cancellation token</param>
        /// <returns>paged result set of catalogues</returns>
        protected async override Task<ScrollResult<List<CatalogueHeaderDetailViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // The request carries only the name text and the type list; the paged request argument
            // is never read.
            CatalogSearchRequest searchRequest = new CatalogSearchRequest
            {
                Name = this.SearchText,
                TypesIds = this._catalogueTypeList
            };

            List<CatalogueHeaderDetail> result = new List<CatalogueHeaderDetail>();

            try
            {
                // Any exception from the service is swallowed, leaving the empty list, so the view
                // shows an empty result.
                result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueList(searchRequest, token);
            }
            catch (Exception)
            {
                //no result - it is handled already.
            }

            List<CatalogueHeaderDetailViewModel> data = new List<CatalogueHeaderDetailViewModel>();

            if (result != null && result.Any())
            {
                data = result.Select(x => new CatalogueHeaderDetailViewModel(x, NavigationContext)).ToList();

                // With _lastSelectedItem "C2" and rows C1, C2, C3, C2 is selected; with no stored
                // id, C1 is selected; with a stored id not in the result, the selection becomes
                // null.
                this.SelectedItem = (String.IsNullOrWhiteSpace(this._lastSelectedItem) ? data : data.Where(x => x.CatId == _lastSelectedItem)).FirstOrDefault();

                // The whole service result is wrapped in one ScrollResult, with the list's count
                // passed as its size arguments.
                return new ScrollResult<List<CatalogueHeaderDetailViewModel>>(data, 1, data.Count, data.Count, 1);
            }

            return ScrollResult<List<CatalogueHeaderDetailViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Refresh the data in cateloguemaintainer
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(object parameter)
        {
            // The filter is built before the first load; the argument is not passed on, and
            // GetItems reads SearchText instead.
            this.InitialiseFilters();
            base.Refresh();
        }

        /// <summary>
        /// method to overide to clean the view model
        /// </summary>
        public override void Cleanup()
        {
            // Stops further catalogue change messages from reaching this instance; it must use the
            // same handler that the constructor registered.
            Messenger.Default.Unregister<EntityChangedMessage<CatalogueHeaderDetail>>(this, CatalogueDetailChanged);

            if (_searchCatalogueCommand != null)
            {
                // Dropping the commands means that a later read of either property would create
                // new ones.
                _searchCatalogueCommand = null;
            }

            if (_clearSearchCatalogueCommand != null)
            {
                _clearSearchCatalogueCommand = null;
            }

            if (ContractAction != null)
            {
                // The menus and the filter each get their own Cleanup call before their references
                // are dropped.
                ContractAction.Cleanup();
                ContractAction = null;
            }

            if (ContextMenu != null)
            {
                ContextMenu.Cleanup();
                ContextMenu = null;
            }

            if (_sideFilter != null)
            {
                _sideFilter.Cleanup();
                _sideFilter = null;
            }

            if (_catalogueTypeList != null)
            {
                // The type list is emptied and released, so a later load would send no type
                // filter.
                _catalogueTypeList.Clear();
                _catalogueTypeList = null;
            }

            // The toggle references point into the menus that were just cleaned up, so they are
            // dropped as well.
            _contract = null;
            _active = null;
            _mapToAllVessel = null;

            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
        #endregion
    }
}
