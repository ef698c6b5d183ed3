/*
 * Runs an add, edit or copy screen for a vetting category. Refresh reads a parameter dictionary
 * and, when given a category, loads its details first. It then loads templates, assignable
 * services and sign-off roles concurrently, moves already-mapped services out of the available
 * list and ticks the category's saved templates. Two service collections, available and mapped,
 * swap items through the map and unmap commands and through TransferMapping handlers that
 * Initialise wires across them. Edits add dirty marks that enable both save commands, and each
 * save sends one request built from the entity, the mapped list and the ticked templates;
 * _isInitialLoad stops the loading steps from counting as edits.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.Model;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using SearchableDropDownItem = EvraTo.Framework.Crew.ViewModel.Data.SearchableDropDownItem;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.Category
{
    /// <summary>
    /// Refresh and the load methods read CategoryEntity and both service collections, which
    /// Initialise creates, so Initialise must have run before them.
    /// </summary>
    public class CategoriesAddEditViewModel : BaseNavigationViewModel
    {

        #region Class properties and Constructor
        /// <summary>
        /// Callback the opener passes under the "RefreshAction" key; it runs after every successful
        /// save and is skipped when it is null.
        /// </summary>
        private System.Action _refreshList;
        private CategoryEntity _CategoryEntity;
        public CategoryEntity CategoryEntity
        {
            get { return _CategoryEntity; }
            set { Set(() => CategoryEntity, ref _CategoryEntity, value); }
        }

        private CategoryServicesCollectionViewModel _availableServiceList;
        public CategoryServicesCollectionViewModel AvailableServiceList
        {
            get { return _availableServiceList; }
            set { Set(() => AvailableServiceList, ref _availableServiceList, value); }
        }

        private Lookup _selectedAvailableService;
        public Lookup SelectedAvailableService
        {
            get { return _selectedAvailableService; }
            set { Set(() => SelectedAvailableService, ref _selectedAvailableService, value); }
        }

        private CategoryServicesCollectionViewModel _mappedServiceList;
        public CategoryServicesCollectionViewModel MappedServiceList
        {
            get { return _mappedServiceList; }
            set { Set(() => MappedServiceList, ref _mappedServiceList, value); }
        }

        private Lookup _selectedMappedService;
        public Lookup SelectedMappedService
        {
            get { return _selectedMappedService; }
            set { Set(() => SelectedMappedService, ref _selectedMappedService, value); }
        }

        /// <summary>
        /// Filled by GetFinalSignOffRoles and left unchanged when that call returns nothing; the
        /// save request takes its sign-off role from CategoryEntity.FinalOffsignerId, not from this
        /// list.
        /// </summary>
        private List<Lookup> _finalOffSingerList;
        public List<Lookup> FinalOffSingerList
        {
            get { return _finalOffSingerList; }
            set { Set(() => FinalOffSingerList, ref _finalOffSingerList, value); }
        }

        /// <summary>
        /// Starts with the add title; Refresh switches Title to "Copy Category" or "Edit Category"
        /// when the parameter has an "IsCopy" key.
        /// </summary>
        public CategoriesAddEditViewModel() : base("Add Category", "Add Category", null)
        {


        }

        /// <summary>
        /// Callback that each template dropdown item is built with in GetTemplateListAsync. After
        /// loading, it marks the screen dirty and re-evaluates the commands; during loading it only
        /// recounts, so ticking saved templates does not enable saving.
        /// </summary>
        void OnTemplateSelected(Lookup template)
        {
            if (!_isInitialLoad)
            {
                AddIsDirty();
                RaiseCommandChanges();
            }
            // The recount runs in both cases so the count always matches the ticks, e.g. three
            // ticked items out of eight give SelectedItemCount 3.
            CategoryEntity.AvailableDropDownTemplateList.SelectedItemCount = CategoryEntity.AvailableDropDownTemplateList.Where(x => x.IsSelected).Count();
        }

        /// <summary>
        /// Ticks each dropdown item whose Identifier matches one of the category's saved templates,
        /// then recounts. It must run after GetTemplateListAsync has filled the dropdown; a saved
        /// template with no matching item fails the Any check and is skipped.
        /// </summary>
        void GetSelectedTemplates()
        {
            if (CategoryEntity != null && CategoryEntity.AvailableTemplateList != null)
            {
                CategoryEntity.AvailableTemplateList.ForEach(x =>
                {
                    if (CategoryEntity.AvailableDropDownTemplateList.Any(y => y.Identifier == x.Identifier))
                    {
                        CategoryEntity.AvailableDropDownTemplateList.Where(y => y.Identifier == x.Identifier).FirstOrDefault().IsSelected = true;
                    }
                });
                CategoryEntity.AvailableDropDownTemplateList.SelectedItemCount = CategoryEntity.AvailableDropDownTemplateList.Where(x => x.IsSelected).Count();
            }
        }

        #endregion

        #region Save and close command
        private RelayCommand _saveAndCloseCommand;
        public RelayCommand SaveAndCloseCommand
        {
            // Created on first access; RaiseCommandChanges null-checks the backing field because
            // of this.
            get { return _saveAndCloseCommand ?? (_saveAndCloseCommand = new RelayCommand(SaveAndClose, CanSaveAndClose)); }
        }
        /// <summary>
        /// Shared rule for both save commands: saving is possible only while the navigation context
        /// carries a dirty mark.
        /// </summary>
        bool CanSaveAndClose()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        /// <summary>
        /// Validates the entity, then demands at least one mapped service before sending anything.
        /// On success it runs the refresh callback, shows the saved alert, clears every dirty mark
        /// and closes; on failure it only warns, so the screen stays open with its changes still
        /// dirty.
        /// </summary>
        async void SaveAndClose()
        {
            if (CategoryEntity.Validate())
            {
                // True for a missing list and for an empty one, e.g. a mapped list with zero items
                // shows the warning and returns without a request.
                if (MappedServiceList == null || MappedServiceList != null && !MappedServiceList.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Map at least one service.");
                    return;
                }

                var response = await SaveAndCloseAsync();
                if (response)
                {
                    if (_refreshList != null)
                    {
                        _refreshList();
                    }
                    VMService.DialogService.AlertOnUI(MessageType.Saved, "Category saved successfully.");
                    Removedirty();
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Unable to save the category details.");
                }
            }
        }
        /// <summary>
        /// Builds the save request and sends it; both save commands use it. An exception from the
        /// data service is swallowed, so the method then returns false, and the busy mark added
        /// before the call is removed in finally on every path.
        /// </summary>
        async Task<bool> SaveAndCloseAsync()
        {
            bool response = false;
            // CategoryId is null for a copy because Refresh clears it. SignOffRoles is always a
            // one-element list, holding null when no final signer is chosen.
            VettingCategoryDetails request = new VettingCategoryDetails()
            {
                CategoryId = CategoryEntity.CategoryId,
                CategoryName = CategoryEntity.Category,
                SignOffRoles = new List<string> { CategoryEntity.FinalOffsignerId }
            };
            if (MappedServiceList != null && MappedServiceList.Any())
            {
                // Mapped services are sent with only Identifier and IsAccessible; Description is
                // not part of the request.
                request.MappedServices = new List<Lookup>(MappedServiceList.Select(x => new Lookup
                {
                    Identifier = x.Identifier,
                    IsAccessible = x.IsAccessible
                }));
            }
            if (CategoryEntity.AvailableDropDownTemplateList != null && CategoryEntity.AvailableDropDownTemplateList.Any())
            {
                // Only ticked items are sent, e.g. two ticked out of five give a Templates list of
                // two identifiers; with no dropdown items Templates is left unset.
                request.Templates = new List<string>(CategoryEntity.AvailableDropDownTemplateList.Where(y => y.IsSelected).Select(x => x.Identifier));
            }
            AddIsBusy();
            try
            {
                response = await VMService.DataService.ShipsureMaintainerService.AddEditVettingCategory(request);
            }
            catch (System.Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }

        #endregion 

        #region Save and continue command
        private RelayCommand _saveAndContinueCommand;
        public RelayCommand SaveAndContinueCommand
        {
            get { return _saveAndContinueCommand ?? (_saveAndContinueCommand = new RelayCommand(SaveAndContinue, CanSaveAndContinue)); }
        }
        bool CanSaveAndContinue()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        /// <summary>
        /// Same validation and save as SaveAndClose, but the screen stays open. Afterwards the
        /// dirty marks are cleared, so both save commands stay disabled until the next edit.
        /// </summary>
        async void SaveAndContinue()
        {
            if (CategoryEntity.Validate())
            {
                if (MappedServiceList != null && !MappedServiceList.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Map at least one service.");
                    return;
                }
                // The mapping is stored on the entity and then sent to the server through the same
                // request that SaveAndClose uses.
                CategoryEntity.Services = MappedServiceList.Select(x => new Lookup
                {
                    Identifier = x.Identifier,
                    Description = x.Description,
                    IsAccessible = x.IsAccessible
                }).ToList();
                if (!await SaveAndCloseAsync())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Unable to save the category details.");
                    return;
                }
                if (_refreshList != null)
                {
                    _refreshList();
                }
                Removedirty();

                VMService.DialogService.AlertOnUI(MessageType.Saved, "Category saved successfully.");
            }
        }
        
        #endregion

        #region Shared Methods
        /// <summary>
        /// Dirty marks are counted, so each loop removes one mark per call until its count reaches
        /// zero, first on the view model and then on the entity; e.g. a count of 3 takes three
        /// calls. A do-while always removes once, even when the count is already zero.
        /// </summary>
        void Removedirty()
        {
            do
            {
                RemoveIsDirty();
            } while (IsDirtyCount > 0);

            do
            {
                CategoryEntity.RemoveIsDirty();
            } while (CategoryEntity.IsDirtyCount > 0);
        }
        #endregion

        #region Mapping Services
        /// <summary>
        /// Stays true until Refresh finishes; while true, the mapping and template handlers skip
        /// AddIsDirty so loading data does not enable saving.
        /// </summary>
        private bool _isInitialLoad = true;
        private RelayCommand<IEnumerable<object>> _addMappingServiceCommand;
        public RelayCommand<IEnumerable<object>> AddMappingServiceCommand
        {
            get
            {
                return _addMappingServiceCommand ?? (_addMappingServiceCommand = new RelayCommand<IEnumerable<object>>(AddMappingService));
            }
        }
        /// <summary>
        /// Maps the services selected in the available list; objects that are not LookupViewModel
        /// are dropped by OfType. Each service is copied into a new LookupViewModel for the mapped
        /// list and the original is removed from the available list. Both lists are then rebuilt
        /// sorted by Description, e.g. mapping B when the mapped list holds A and C gives A, B, C.
        /// </summary>
        void AddMappingService(IEnumerable<object> parameter)
        {
            if (parameter != null)
            {
                if (!_isInitialLoad)
                {
                    AddIsDirty();
                }
                // add selected services to the mapped service list
                var availableServiceList = parameter.OfType<LookupViewModel>().ToList();
                foreach (var item in availableServiceList)
                {
                    var mappService = new LookupViewModel(new Lookup
                    {
                        Identifier = item.Identifier,
                        Description = item.Description,
                        IsAccessible = item.IsAccessible
                    }, NavigationContext);
                    MappedServiceList.Add(mappService);
                    AvailableServiceList.Remove(item);
                }
                // The sorted copies are taken before the lists are cleared below; sorting
                // afterwards would read empty lists.
                var sortedMappedServices = MappedServiceList.OrderBy(x => x.Description).ToList();
                var sortedAvailableServiceList = AvailableServiceList.OrderBy(x => x.Description).ToList();

                if (MappedServiceList != null)
                {
                    MappedServiceList.CleanupItems();
                    MappedServiceList.Clear();
                    MappedServiceList.AddRange(sortedMappedServices);
                }
                if (AvailableServiceList != null)
                {
                    AvailableServiceList.CleanupItems();
                    AvailableServiceList.Clear();
                    AvailableServiceList.AddRange(sortedAvailableServiceList);
                }
                RaiseCommandChanges();
            }
        }

        private RelayCommand<IEnumerable<object>> _removeMappingServiceCommand;
        public RelayCommand<IEnumerable<object>> RemoveMappingServiceCommand
        {
            get
            {
                return _removeMappingServiceCommand ?? (_removeMappingServiceCommand = new RelayCommand<IEnumerable<object>>(RemoveMappingService));
            }
        }
        /// <summary>
        /// Moves the selected mapped services back as the same objects, without copying and without
        /// sorting, so unmapped services sit at the end of the available list until the next map
        /// re-sorts it.
        /// </summary>
        void RemoveMappingService(IEnumerable<object> parameter)
        {
            if (parameter != null)
            {
                if (!_isInitialLoad)
                {
                    AddIsDirty();
                }
                // Snapshot for the same reason as in AddMappingService: the loop changes
                // MappedServiceList while it walks the selection.
                var mappedServices = parameter.OfType<LookupViewModel>().ToList();
                foreach (var item in mappedServices)
                {
                    MappedServiceList.Remove(item);
                    AvailableServiceList.Add(item);
                }
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Builds the mapped list from the category's saved services, sorted by Description, and
        /// removes each one from the available list by Identifier so no service is shown in both.
        /// It needs GetAvailableServicesAsync to have finished first; a saved service missing from
        /// the available list is still mapped. The available list is then rebuilt in Description
        /// order.
        /// </summary>
        void GetAlreadyMappedServices()
        {
            if (CategoryEntity != null && CategoryEntity.Services != null)
            {
                CategoryEntity.Services = CategoryEntity.Services.OrderBy(x => x.Description).ToList();
                foreach (var item in CategoryEntity.Services)
                {
                    var mappObj = new LookupViewModel(new Lookup
                    {
                        Identifier = item.Identifier,
                        Description = item.Description,
                        IsAccessible = item.IsAccessible
                    }, NavigationContext);
                    // Subscribing here means changes to a loaded mapped entry, such as its
                    // IsAccessible flag, re-evaluate the save commands.
                    mappObj.PropertyChanged += CompanyService_PropertyChanged;
                    MappedServiceList.Add(mappObj);
                    var availableItem = AvailableServiceList.FirstOrDefault(x => x.Identifier == mappObj.Identifier);
                    if (availableItem != null)
                    {
                        AvailableServiceList.Remove(availableItem);
                    }
                }
                var sortedAvailableServiceList = AvailableServiceList.OrderBy(x => x.Description).ToList();
                if (AvailableServiceList != null)
                {
                    AvailableServiceList.CleanupItems();
                    AvailableServiceList.Clear();
                    AvailableServiceList.AddRange(sortedAvailableServiceList);
                }
            }
        }
        /// <summary>
        /// Any property change on a subscribed mapped service re-evaluates the save commands.
        /// </summary>
        private void CompanyService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        #endregion

        #region Raise Command
        /// <summary>
        /// Clears the view model's and entity's dirty marks after the base close has run.
        /// </summary>
        public override void Close()
        {
            base.Close();
            Removedirty();
        }

        /// <summary>
        /// Passed to the entity and both collections in Initialise, so changes in any of them
        /// re-check the save commands. A command that was never accessed is still null and has no
        /// bindings to notify, hence the checks.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveAndCloseCommand != null)
            {
                _saveAndCloseCommand.RaiseCanExecuteChanged();
            }
            if (_saveAndContinueCommand != null)
            {
                _saveAndContinueCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Drops the lazily created commands and undoes the event wiring from Initialise before
        /// releasing the collections. The TransferMapping handlers are unhooked only when both
        /// lists still exist, because each list's handler is a method of the other.
        /// </summary>
        public override void Cleanup()
        {
            _saveAndCloseCommand = null;
            _saveAndContinueCommand = null;
            _addMappingServiceCommand = null;
            _removeMappingServiceCommand = null;

            if (_CategoryEntity != null)
            {
                _CategoryEntity = null;
            }
            if (_availableServiceList != null && _mappedServiceList != null)
            {
                AvailableServiceList.TransferMapping -= MappedServiceList.UnMapSelectedItems;
                MappedServiceList.TransferMapping -= AvailableServiceList.UnMapSelectedItems;
            }
            if (_availableServiceList != null)
            {
                AvailableServiceList.OnSelectedItemsChanged -= RaiseCommandChanges;
                _availableServiceList.Cleanup();
                _availableServiceList = null;
            }
            if (_mappedServiceList != null)
            {
                MappedServiceList.OnSelectedItemsChanged -= RaiseCommandChanges;
                _mappedServiceList.Cleanup();
                _mappedServiceList = null;
            }
            if (_finalOffSingerList != null)
            {
                _finalOffSingerList.Clear();
                _finalOffSingerList = null;
            }
            if (_selectedAvailableService != null)
            {
                _selectedAvailableService = null;
            }
            if (_selectedMappedService != null)
            {
                _selectedMappedService = null;
            }
            if (_refreshList != null)
            {
                _refreshList = null;
            }

            base.Cleanup();
        }
        #endregion

        #region During Initial Load
        /// <summary>
        /// Each list's TransferMapping calls the other list's UnMapSelectedItems, so a transfer
        /// from one list is handled by its partner. The entity and both lists receive
        /// RaiseCommandChanges so their changes re-evaluate the save commands.
        /// </summary>
        protected override void Initialise()
        {
            CategoryEntity = new CategoryEntity(NavigationContext, RaiseCommandChanges);
            AvailableServiceList = new CategoryServicesCollectionViewModel(NavigationContext);
            MappedServiceList = new CategoryServicesCollectionViewModel(NavigationContext);
            // Types are being setup for mapping/unmapping
            AvailableServiceList.TransferMapping += MappedServiceList.UnMapSelectedItems;
            MappedServiceList.TransferMapping += AvailableServiceList.UnMapSelectedItems;
            // Every time a selection is made, bind the property to the commands
            AvailableServiceList.OnSelectedItemsChanged += RaiseCommandChanges;
            MappedServiceList.OnSelectedItemsChanged += RaiseCommandChanges;
        }
        /// <summary>
        /// Reads the keys IsCopy, RefreshAction and CategoryParam from the parameter dictionary.
        /// Category details are loaded before the other loads, because GetCategoryDetails replaces
        /// CategoryEntity and GetTemplateListAsync merges that entity's saved templates. The three
        /// lists load concurrently; only then can mapped services and ticked templates be matched
        /// against them. With no parameter, nothing is loaded and only the final three steps run.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            bool isCopy = false;
            if (parameter != null)
            {
                var inputParameter = parameter as Dictionary<string, object>;
                if (inputParameter.ContainsKey("IsCopy"))
                {
                    isCopy = (bool)inputParameter["IsCopy"];
                    Title = isCopy ? "Copy Category" : "Edit Category";
                }
                if (inputParameter.ContainsKey("RefreshAction"))
                {
                    _refreshList = inputParameter["RefreshAction"] as System.Action;
                }   
                if (inputParameter.ContainsKey("CategoryParam"))
                {
                    var category = inputParameter["CategoryParam"] as VettingCategorySummaryDetails;
                    await GetCategoryDetails(category.CategoryId);
                    if (isCopy && CategoryEntity != null)
                    {
                        // Clearing the id after loading makes a copy save as a category with no
                        // CategoryId while keeping every other loaded value.
                        CategoryEntity.CategoryId = null;
                    }

                    // Each of the three loads adds and removes its own busy mark, so the screen
                    // stays busy until the last one ends.
                    await Task.WhenAll(GetTemplateListAsync(), GetAvailableServicesAsync(), GetFinalSignOffRoles());
                    GetAlreadyMappedServices();
                    GetSelectedTemplates();
                }
                else
                {
                    await Task.WhenAll(GetTemplateListAsync(), GetAvailableServicesAsync(), GetFinalSignOffRoles());
                }
                CategoryEntity.AddValidationRules();
            }
            CategoryEntity.IsMarkDirty = true;
            // From here on, map, unmap and template changes count as edits and mark the screen
            // dirty.
            _isInitialLoad = false;
            base.Refresh(parameter);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Replaces CategoryEntity with a new one, still wired to RaiseCommandChanges, only when
        /// the service returns details; after an exception or a null result the entity from
        /// Initialise is kept. FinalOffsignerId takes the first FinalSignOffBy entry or null, and
        /// templates become Lookups from TemplateId and TemplateName, or null when there are none.
        /// </summary>
        async Task GetCategoryDetails(string vcId)
        {
            VettingCategorySummaryDetails categoryDetails = null;
            AddIsBusy();
            try
            {
                categoryDetails = await VMService.DataService.ShipsureMaintainerService.GetVettingCategoryDetailsByIdentifier(vcId);
            }
            catch (System.Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
                if (categoryDetails != null)
                {
                    CategoryEntity = new CategoryEntity(NavigationContext, RaiseCommandChanges)
                    {
                        CategoryId = vcId,
                        Category = categoryDetails.CategoryDescription,
                        Status = categoryDetails.IsStatusActive,
                        Services = categoryDetails.Services,
                        FinalOffsignerId = categoryDetails.FinalSignOffBy != null && categoryDetails.FinalSignOffBy.Any() ? categoryDetails.FinalSignOffBy.FirstOrDefault() : null,
                        AvailableTemplateList = categoryDetails.TemplateList != null && categoryDetails.TemplateList.Any() ? categoryDetails.TemplateList
                         .Select(x => new Lookup { Identifier = x.TemplateId, Description = x.TemplateName })
                         .ToList() : null
                    };
                }
            }

        }
        /// <summary>
        /// Fills the dropdown with the fetched templates, all starting unticked, each bound to
        /// OnTemplateSelected. When editing, saved templates the fetch did not return are appended
        /// so they can still be shown and kept, e.g. fetched T1, T2 with saved T2, T9 give T1, T2,
        /// T9. If the fetch returns nothing or fails, the dropdown is left as it was.
        /// </summary>
        async Task GetTemplateListAsync()
        {
            List<Lookup> result = new List<Lookup>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.ShipsureMaintainerService.GetVettingTemplateDetails(true);
            }
            catch (System.Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
                if (result != null && result.Any())
                {
                    if (CategoryEntity != null)
                    {
                        if (CategoryEntity.AvailableTemplateList != null && CategoryEntity.AvailableTemplateList.Any()) // when editing
                        {
                            var deletedTemplates = new List<Lookup>();
                            foreach (var item in CategoryEntity.AvailableTemplateList)
                            {
                                if (!result.Any(x => x.Identifier == item.Identifier))
                                {
                                    deletedTemplates.Add(item);
                                }
                            }
                            if (deletedTemplates.Any())
                            {
                                result.AddRange(deletedTemplates);
                            }
                        }
                        if (CategoryEntity.AvailableDropDownTemplateList == null)
                        {
                            CategoryEntity.AvailableDropDownTemplateList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                        }
                        var availableDropDownTemplateList = result;
                        CategoryEntity.AvailableDropDownTemplateList.Clear();
                        CategoryEntity.AvailableDropDownTemplateList.AddRange(availableDropDownTemplateList.Select(x => new SearchableDropDownItem(() => OnTemplateSelected(x))
                        {
                            IsSelected = false,
                            Identifier = x.Identifier,
                            Description = x.Description,
                            LongDescription = x.Description
                        }).ToList());
                    }

                }
            }

        }
        /// <summary>
        /// Appends every returned service, wrapped in a LookupViewModel, without clearing the list
        /// first; after an exception or an empty result the list is left unchanged.
        /// </summary>
        async Task GetAvailableServicesAsync()
        {
            List<Lookup> result = new List<Lookup>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.ShipsureMaintainerService.GetAllCompanyTypeForVetting();
            }
            catch (System.Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
                if (result != null && result.Any())
                {
                    AvailableServiceList.AddRange(new SpecialisedObservableCollection<LookupViewModel>(result.Select(x => new LookupViewModel(x, NavigationContext))));
                }
            }
        }

        /// <summary>
        /// Replaces FinalOffSingerList only when roles come back; after an exception or an empty
        /// result the previous value stays.
        /// </summary>
        async Task GetFinalSignOffRoles()
        {
            List<Lookup> result = new List<Lookup>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.ShipsureMaintainerService.GetSecurityRoles();
            }
            catch (System.Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
                if (result != null && result.Any())
                {
                    FinalOffSingerList = result;
                }
            }
        }

        #endregion
    }
}
