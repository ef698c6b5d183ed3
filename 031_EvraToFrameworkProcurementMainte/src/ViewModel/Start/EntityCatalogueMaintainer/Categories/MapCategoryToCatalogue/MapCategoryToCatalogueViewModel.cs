/*
 * Lets the user move catalogue categories between a mapped list and an available list for one
 * catalogue, then save the mapped set. Refresh reads the catalogue id, the catalogue name and a
 * parent callback from a dictionary parameter. It then builds, loads and wires both collections so
 * that their refresh-complete and selection callbacks come back into this view model. Add and
 * Remove move the selected items across and mark both collections dirty, which is what enables
 * Save. Search pushes the name and lookup selections into the available collection's filter and
 * reloads it. SaveAsync sends the mapped EppIds with the catalogue id to the purchasing data
 * service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Categories.MapCategoryToCatalogue
{
    public class MapCategoryToCatalogueViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Taken from the "Action" entry in Refresh and invoked only after a successful save; stays
        /// null when no callback was passed.
        /// </summary>
        private Action _refreshParent;
        /// <summary>
        /// Both collections are created in Refresh and set back to null in Cleanup, so every member
        /// that uses them checks for null first.
        /// </summary>
        private CatalogueCategoryCollectionViewModel _mappedCategories;
        private CatalogueCategoryCollectionViewModel _availableCategories;
        private string _catalogueId;
        private string _catalogueName;
        private string _categoryName;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private DesignerLookupControlViewModel _designerLookup;
        private MakerLookupControlViewModel _makerLookup;
        private RelayCommand _addCategoriesCommand;
        private RelayCommand _removeCategoriesCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _saveCommand;
        #endregion

        #region Public Properties
        public CatalogueCategoryCollectionViewModel MappedCategories
        {
            get => _mappedCategories;
            set => Set(() => MappedCategories, ref _mappedCategories, value);
        }
        public CatalogueCategoryCollectionViewModel AvailableCategories
        {
            get => _availableCategories;
            set => Set(() => AvailableCategories, ref _availableCategories, value);
        }

        public string CatalogueId
        {
            get => _catalogueId;
            set => Set(() => CatalogueId, ref _catalogueId, value);
        }
        public string CatalogueName
        {
            get => _catalogueName;
            set => Set(() => CatalogueName, ref _catalogueName, value);
        }
        
        public string CategoryName
        {
            get => _categoryName;
            set
            {
                // Set returns true only when the value actually changes, so commands are
                // re-evaluated only then; CanSearch reads CategoryName, so Search enablement
                // depends on this.
                if (Set(() => CategoryName, ref _categoryName, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get => _accountingCompanyLookup;
            set => Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
        }
        public DesignerLookupControlViewModel DesignerLookup
        {
            get => _designerLookup;
            set => Set(() => DesignerLookup, ref _designerLookup, value);
        }
        public MakerLookupControlViewModel MakerLookup
        {
            get => _makerLookup;
            set => Set(() => MakerLookup, ref _makerLookup, value);
        }
        #endregion

        #region Commands
        public RelayCommand AddCategoriesCommand
        {
            get
            {
                // Built on first access and cached; Cleanup nulls the field, so a later access
                // builds a fresh command.
                return _addCategoriesCommand ??
                       (_addCategoriesCommand = new RelayCommand(AddCategories, CanAddCategories));
            }
        }

        public RelayCommand RemoveCategoriesCommand
        {
            get
            {
                return _removeCategoriesCommand ??
                       (_removeCategoriesCommand = new RelayCommand(RemoveCategories, CanRemoveCategories));
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ??
                       (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        public RelayCommand ClearCommand
        {
            get
            {
                // No CanExecute delegate is given, so Clear is always enabled.
                return _clearCommand ??
                       (_clearCommand = new RelayCommand(ClearSearch));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                       (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Constructors
        public MapCategoryToCatalogueViewModel()
            : base("Map Category", "Map Category")
        {
        }
        #endregion
        #region Commands Methods
        private bool CanSave()
        {
            // Save is enabled only when both collections exist and at least one of them has been
            // marked dirty, for example by Add or Remove.
            return MappedCategories != null && AvailableCategories != null &&
                  (MappedCategories.IsDirty || AvailableCategories.IsDirty);
        }
        private void Save()
        {
            // The returned task is discarded on purpose so the command returns at once.
            // SaveAsync's own handler catches the service call's exceptions and reports the
            // failure, so the discarded task does not carry them.
            var _ = SaveAsync();
        }
        private async Task SaveAsync()
        { 
            // Starts empty, so a catalogue with no mapped categories sends an empty list rather
            // than null.
            var eppIds = new List<string>();
            if (MappedCategories != null && MappedCategories.Any())
                eppIds = MappedCategories.Select(x => x.EppId).ToList();

            var result = false;
            // Busy is added before the call and removed in finally, so it is cleared even when the
            // service throws; CanClose reads IsBusy, which keeps the view open while the save
            // runs.
            AddIsBusy();
            try
            {
                var request = new SaveEntCatalogueCategoriesRequest()
                {
                    EntCategoryId = eppIds,
                    CatalogueId = CatalogueId
                };
                result = await VMService.DataService.PurchasingDataserviceAPI.SaveEntCatalogueCategories(request, GetCurrentCancellationToken());
                
            }
            catch (Exception)
            {
                // result stays false; the failure is reported below
            }
            finally
            {
                RemoveIsBusy();
            }

            // On success the dirty flags on both collections and on this view model are cleared
            // before closing, so Save is disabled again. The confirmation is then shown, and the
            // parent callback runs last.
            if (result)
            {
                if (MappedCategories != null)
                {
                    MappedCategories.ClearIsDirty();
                }
                if (AvailableCategories != null)
                {
                    AvailableCategories.ClearIsDirty();
                }

                ClearIsDirty();
                CloseAfterSave();
                VMService.DialogService.AlertOnUI(MessageType.Information, "Categories updated successfully.");
                if (_refreshParent != null)
                {
                    _refreshParent();
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Categories could not be saved.");
            }
        }
        private void Search()
        {
            // Does nothing before Refresh has created the available collection.
            if (AvailableCategories != null)
            {
                 SetSearchFilters();
            }
        }

        private bool CanSearch()
        {
            // Counts the criteria that are set, and Search needs at least two. For example, a name
            // alone gives 1 and Search stays disabled, while a name plus a selected maker gives 2
            // and Search is enabled.
            var count = 0;
            count = !string.IsNullOrEmpty(CategoryName) ? count+1 : count;
            count = (AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null) ? count +1 : count;
            count = (MakerLookup != null && MakerLookup.SelectedItem != null) ? count +1 : count;
            count = (DesignerLookup != null && DesignerLookup.SelectedItem != null) ? count +1 : count;
            
            return count>1;
        }

        private void ClearSearch()
        {
            // The property setter is used, so clearing the name also re-evaluates the commands.
            CategoryName = null;
            if (AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null)
                AccountingCompanyLookup.SelectedItem = null;
            if (MakerLookup != null && MakerLookup.SelectedItem != null)
                MakerLookup.SelectedItem = null;
            if (DesignerLookup != null && DesignerLookup.SelectedItem != null)
                DesignerLookup.SelectedItem = null;
            // Empties the available list rather than reloading it unfiltered.
            if (AvailableCategories != null && AvailableCategories.Any())
                AvailableCategories.Clear();
        }

        private void SetSearchFilters()
        {
            // Each unset criterion is sent as null. ComponentName receives CategoryName as it
            // stands, including an empty string.
            var searchRequest = new EntityComponentSearchRequest();
            searchRequest.ComponentName = CategoryName != null ? CategoryName : null;
            searchRequest.AccountingCompanyId = AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null
                ? AccountingCompanyLookup.SelectedItem.Entity.AccountingCompanyId
                : null;
            searchRequest.MakerId = MakerLookup != null && MakerLookup.SelectedItem != null
                ? MakerLookup.SelectedItem.Entity.Identifier
                : null;
            searchRequest.DesignerId = DesignerLookup != null && DesignerLookup.SelectedItem != null
                ? DesignerLookup.SelectedItem.Entity.Identifier
                : null;

            // The filter is set before Refresh so that the reload runs with the new criteria.
            AvailableCategories.SetFilter(searchRequest);
            AvailableCategories.Refresh();
        }

        private bool CanAddCategories()
        {
            return
                AvailableCategories != null && AvailableCategories.SelectedItems != null &&
                AvailableCategories.SelectedItems.Any();
        }
        private void AddCategories()
        {
            // The same SelectedItems are read for both calls: the items are added to the mapped
            // list first and then removed from the available list. Both lists are marked dirty,
            // which is what CanSave checks.
            MappedCategories.AddRange(AvailableCategories.SelectedItems);
            MappedCategories.AddIsDirty();

            AvailableCategories.RemoveRange(AvailableCategories.SelectedItems);
            AvailableCategories.AddIsDirty();
        }

        private bool CanRemoveCategories()
        {
            return
                MappedCategories != null && MappedCategories.SelectedItems != null &&
                MappedCategories.SelectedItems.Any();
        }
        private void RemoveCategories()
        {
            // Mirror of AddCategories in the other direction, with the items added to the
            // available list before they are removed from the mapped list.
            AvailableCategories.AddRange(MappedCategories.SelectedItems);
            AvailableCategories.AddIsDirty();

            MappedCategories.RemoveRange(MappedCategories.SelectedItems);
            MappedCategories.AddIsDirty();
        }
        /// <summary>
        /// Both collections use this as their refresh-complete callback, and their loads may finish
        /// in either order. It acts only once both lists hold items, then drops from the available
        /// list every entry whose CoyId and EppId match a mapped entry. For example, with mapped
        /// (C1,E5) and available (C1,E5),(C1,E6), only (C1,E6) stays available.
        /// </summary>
        private void OnRefreshCompleted()
        {
            if (AvailableCategories != null && MappedCategories != null &&
                AvailableCategories.Any() && MappedCategories.Any())
            {
                // Loops over the mapped list while removing from the available list, so the
                // collection being enumerated is never changed.
                foreach (var item in MappedCategories)
                {
                    var match = AvailableCategories.FirstOrDefault(x => x.CoyId == item.CoyId  && x.EppId == item.EppId);
                    if (match != null)
                    {
                        AvailableCategories.Remove(match);
                    }
                }
            }
        }
        #endregion

        #region Callback Methods

        /// <summary>
        /// Each lookup change only re-evaluates the commands, because CanSearch depends on the
        /// three selections.
        /// </summary>
        private void MakerLookup_SelectedItemChanged(BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.Lookup> selectedMaker)
        {
            RaiseCommandChanges();
        }
        private void DesignerLookup_SelectedItemChanged(BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.Lookup> selectedDesigner)
        {
            RaiseCommandChanges();
        }
        private void AccountingCompany_SelectedItemChanged(AccountingCompanyPreviewViewModel selectedAccountingCompany)
        {
            RaiseCommandChanges();
        }
        #endregion Callback Methods

        #region Protected Override
        protected override void Initialise()
        {
            // The lookups are created here with the navigation context and their change callbacks;
            // the designer lookup also receives null as its second argument.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectedItemChanged);
            DesignerLookup = new DesignerLookupControlViewModel(NavigationContext, null, DesignerLookup_SelectedItemChanged);
            MakerLookup = new MakerLookupControlViewModel(NavigationContext, MakerLookup_SelectedItemChanged);
        }
        protected override void Refresh(object parameter)
        {

            // A null or non-dictionary parameter skips all setup and leaves both collections null,
            // but base.Refresh still runs.
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    var data = parameter as Dictionary<string, object>;

                    if (data.ContainsKey("Action"))
                    {
                        _refreshParent = data["Action"] as Action;
                    }

                    if (data.ContainsKey("Parameter"))
                    {
                        // When "Parameter" is missing or of another type, CatalogueId and
                        // CatalogueName keep their previous values, which are null on first use.
                        if (data["Parameter"] is EntCatalogueHeaderDetailViewModel)
                        {
                            CatalogueId = (data["Parameter"] as EntCatalogueHeaderDetailViewModel).EchId;
                            CatalogueName = (data["Parameter"] as EntCatalogueHeaderDetailViewModel).Name;
                        }
                    }


                    // The flag is true for the mapped collection and false for the available one.
                    // OnRefreshComplete is assigned before Refresh so that the callback is already
                    // in place when the load finishes.
                    MappedCategories = new CatalogueCategoryCollectionViewModel(NavigationContext, CatalogueId, true);
                    MappedCategories.OnRefreshComplete = OnRefreshCompleted;
                    MappedCategories.Refresh();
                    // The selection callback is attached only after Refresh has been started.
                    MappedCategories.OnSelectedItemsChanged = this.RaiseCommandChanges;

                    AvailableCategories =
                        new CatalogueCategoryCollectionViewModel(NavigationContext, CatalogueId, false);
                    AvailableCategories.OnRefreshComplete = OnRefreshCompleted;
                    AvailableCategories.Refresh();
                    AvailableCategories.OnSelectedItemsChanged = this.RaiseCommandChanges;

                    // Each collection's RemoveAction is pointed at the other collection's
                    // RemoveItems.
                    MappedCategories.RemoveAction = AvailableCategories.RemoveItems;
                    AvailableCategories.RemoveAction = MappedCategories.RemoveItems;

                }


            }


            base.Refresh(parameter);
        }

        public override bool CanClose()
        {
            // Blocks closing while a save is in progress.
            return !IsBusy;
        }
        #endregion
        #region Public Override
        public override void RaiseCommandChanges()
        {
            // Reading each command property builds it if needed. Every command re-checks its
            // CanExecute here before the base class raises its own changes.
            if (AddCategoriesCommand != null)
            {
                AddCategoriesCommand.RaiseCanExecuteChanged();
            }
            if (RemoveCategoriesCommand != null)
            {
                RemoveCategoriesCommand.RaiseCanExecuteChanged();
            }
            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (ClearCommand != null)
            {
                ClearCommand.RaiseCanExecuteChanged();
            }
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            // Backing fields are used so that nulling them raises no property-change
            // notifications. Each child is cleaned up before its reference is dropped.
            if (_mappedCategories != null)
            {
                _mappedCategories.Cleanup();
                _mappedCategories = null;
            }
            if (_availableCategories != null)
            {
                _availableCategories.Cleanup();
                _availableCategories = null;
            }

            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            if (_makerLookup != null)
            {
                _makerLookup.Cleanup();
                _makerLookup = null;
            }
            if (_designerLookup != null)
            {
                _designerLookup.Cleanup();
                _designerLookup = null;
            }

            // The commands are released here; any later access to a command property builds a new
            // one.
            _addCategoriesCommand = null;            
            _removeCategoriesCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
