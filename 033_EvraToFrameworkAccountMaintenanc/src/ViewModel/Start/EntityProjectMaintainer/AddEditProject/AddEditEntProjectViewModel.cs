/*
 * A view model for adding, editing or viewing an entity project, hosting up to two tabs: project
 * details and entity mapping. Refresh reads the navigation parameters and creates a default
 * project detail. It then runs the project load and the payment-term lookup load in parallel, and
 * builds the tabs only after both finish. The tabs share the same project detail object and report
 * edits back through RaiseCommandChanges, which re-evaluates whether saving is allowed. Saving
 * sends the details and a diff of entity mappings, then uploads pending attachments against the
 * returned project id, closes the view and invokes the caller's refresh callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SalesOrder;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer.AddEditProject
{
    /// <summary>
    /// Built from the navigation parameters passed to Refresh; Cleanup releases the child view
    /// models and resets the mode flags.
    /// </summary>
    public class AddEditEntProjectViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        #region Varaibles
        /// <summary>
        /// Callback supplied under the "ActionId" parameter and invoked only after a successful
        /// save, so the calling list can reload.
        /// </summary>
        private Action _refreshList;
        private bool _isEdit;
        private string _parentId;
        /// <summary>
        /// Set from the "IsInViewMode" parameter; when true, only the entity mapping tab is shown,
        /// read-only, under the title "Mapped Entities".
        /// </summary>
        private bool _isMappedEntityOnly;
        /// <summary>
        /// Project id from the "ProjectId" parameter; when blank no project is loaded and the view
        /// works in add mode.
        /// </summary>
        private string _prjId;
        /// <summary>
        /// Lookup rows for the two requested term codes, handed to the details tab; stays null if
        /// the lookup returned nothing or was cancelled.
        /// </summary>
        private List<PurchasingAttributeLookupCodeDetail> _attributLookupResponse;
        private TabCollectionViewModel _items;
        private AddEntProjectDetailsTabViewModel _detailsTab;
        private AddProjectEntityMappingTabViewModel _entityMappingTab;
        private EntProjectDetailViewModel _entProjectDetail;
        private bool _isViewMode;

        #endregion

        #region Object
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public AddEntProjectDetailsTabViewModel DetailsTab
        {
            get
            {
                return _detailsTab;
            }
            set
            {
                Set(() => DetailsTab, ref _detailsTab, value);
            }
        }

        public AddProjectEntityMappingTabViewModel EntityMappingTab
        {
            get
            {
                return _entityMappingTab;
            }
            set
            {
                Set(() => EntityMappingTab, ref _entityMappingTab, value);
            }
        }

        public EntProjectDetailViewModel EntProjectDetail
        {
            get
            {
                return _entProjectDetail;
            }

            set
            {
                Set(() => EntProjectDetail, ref _entProjectDetail, value);
            }
        }

        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        #endregion
        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily once; CanSave is re-queried whenever RaiseCommandChanges runs.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Constructors
        public AddEditEntProjectViewModel() : base("Add Details", "Add Details")
        { }
        #endregion

        #region Base Overrides

        /// <summary>
        /// Each recognised key is optional and only applied when present. For example, Title "Edit"
        /// with ProjectId "P1" sets the edit flag and loads P1, while Title "View" makes every tab
        /// read-only.
        /// </summary>
        protected async override void Refresh(object parameter)
        {

            Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
            // A fresh, empty detail is created first so add mode has an object to bind;
            // GetProjectDetailsAsync replaces it when a project id was supplied.
            EntProjectDetail = new EntProjectDetailViewModel(NavigationContext, false);
            if (parameterDictionary.ContainsKey("Title"))
            {
                Title = parameterDictionary["Title"] as string;

                if (!string.IsNullOrWhiteSpace(Title))
                {
                    if (Title == "View")
                    {
                        IsViewMode = true;
                    }
                    if (Title == "Edit")
                    { _isEdit = true; }
                }
            }
            if (parameterDictionary.ContainsKey("ActionId"))
            {
                _refreshList = parameterDictionary["ActionId"] as Action;
            }
            if (parameterDictionary.ContainsKey("ProjectId"))
            {
                _prjId = parameterDictionary["ProjectId"] as string;

            }
            if (parameterDictionary.ContainsKey("IsInViewMode"))
            {
                _isMappedEntityOnly = (bool)parameterDictionary["IsInViewMode"] == true;

            }
            if (EntProjectDetail != null)
            {
                // A new project defaults to Open. This is applied before SetStartMarkDirty so the
                // default is in place before the wrapper's start-dirty call.
                if (!EntProjectDetail.SelectedProjectStatus.HasValue)
                {
                    EntProjectDetail.SelectedProjectStatus = EntityProjectStatus.Open;
                }
                (EntProjectDetail as Common.ViewModel.BaseEntityWrapper<EntProjectDetail>).SetStartMarkDirty();
                // Any property edit on the detail re-evaluates SaveCommand.
                EntProjectDetail.PropertyChanged += RaiseSaveCommandChanges;
            }
            // The previous token is released before a new one is created, and the same token is
            // shared by both parallel loads.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            await Task.WhenAll(GetProjectDetailsAsync(token), GetAttributeLookupDetailsByLookupCode(token));
            // Tabs are built only after both loads complete, so they receive the loaded project
            // detail and the lookup list rather than the initial defaults.
            InitialiseTabs();
        }
        /// <summary>
        /// Raises CanExecuteChanged on SaveCommand if it has been created, then lets the base class
        /// refresh its own commands. It is wired to the detail's PropertyChanged and to each tab's
        /// ExternalChanges.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();


            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Methods 
        private void InitialiseTabs()
        {
            List<TabItemViewModel> itemList = new List<TabItemViewModel>();

            if (!_isMappedEntityOnly)
            {
                DetailsTab = new AddEntProjectDetailsTabViewModel(NavigationContext, EntProjectDetail, IsViewMode, _isEdit, _attributLookupResponse) { ExternalChanges = RaiseCommandChanges }; itemList.Add(DetailsTab);
                // The mapping tab gets the loaded detail's ProjectId when a detail exists, falling
                // back to the raw _prjId otherwise.
                EntityMappingTab = new AddProjectEntityMappingTabViewModel(NavigationContext, EntProjectDetail != null ? EntProjectDetail.ProjectId : _prjId, _isEdit, IsViewMode, _isMappedEntityOnly) { ExternalChanges = RaiseCommandChanges }; itemList.Add(EntityMappingTab);
            }
            else
            {
                // This mode overrides any Title and view flag set in Refresh, and this mapping tab
                // is given no ExternalChanges callback.
                Title = "Mapped Entities";
                IsViewMode = true;
                EntityMappingTab = new AddProjectEntityMappingTabViewModel(NavigationContext, EntProjectDetail != null ? EntProjectDetail.ProjectId : _prjId, true, _isMappedEntityOnly); itemList.Add(EntityMappingTab);
            }

            // The tab collection is replaced as a whole, so bindings to Items pick up the new set
            // of tabs at once.
            Items = new TabCollectionViewModel(NavigationContext, true, itemList.ToArray());

        }
        /// <summary>
        /// To GetProjectDetails
        /// </summary>
        private async Task GetProjectDetailsAsync(CancellationToken token)
        {
            // Skipped entirely in add mode, leaving the default detail created in Refresh in
            // place.
            if (!string.IsNullOrWhiteSpace(_prjId))
            {
                EntProjectDetail entityProjectDetail = new EntProjectDetail();
                AddIsBusy();
                try
                {
                    entityProjectDetail = await VMService.DataService.SalesOrderServiceCoreAPI.GetEntityProjectDetailsById(_prjId, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                // The old wrapper is cleaned up and cleared before the replacement is assigned, so
                // the earlier instance does not stay attached.
                if (entityProjectDetail != null)
                {
                    if (EntProjectDetail != null)
                    {
                        EntProjectDetail.Cleanup();
                        EntProjectDetail = null;
                    }
                    EntProjectDetail = new EntProjectDetailViewModel(entityProjectDetail, NavigationContext, false);

                    if (EntProjectDetail != null && !string.IsNullOrWhiteSpace(EntProjectDetail.ProjectStatus))
                    {
                        // Status is mapped from its stored key: the Open key selects Open, and any
                        // other non-blank value selects Closed.
                        if (EntProjectDetail.ProjectStatus == EnumsHelper.GetKeyValue<EntityProjectStatus>(EntityProjectStatus.Open))
                        {
                            EntProjectDetail.SelectedProjectStatus = EntityProjectStatus.Open;
                        }
                        else
                        {
                            EntProjectDetail.SelectedProjectStatus = EntityProjectStatus.Closed;

                        }
                    }
                    // The handler is attached to the new wrapper, and its dirty tracking is
                    // started after the status has been set.
                    EntProjectDetail.PropertyChanged += RaiseSaveCommandChanges;
                    (EntProjectDetail as Common.ViewModel.BaseEntityWrapper<EntProjectDetail>).SetStartMarkDirty();
                }
            }
        }

        private void RaiseSaveCommandChanges(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            RaiseCommandChanges();
        }

        private async Task GetAttributeLookupDetailsByLookupCode(CancellationToken token)
        {
            List<PurchasingAttributeLookupCodeDetail> response = null;
            AddIsBusy();
            try
            {
                // Both payment and intercompany term codes are fetched in one request; a
                // cancellation leaves the response null.
                response = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new GetPurchAttributeByLookupCodeRequest() { LookupCodeList = new List<PurchAttributeLookupCode>() { PurchAttributeLookupCode.IcTermCode, PurchAttributeLookupCode.PmtTermCode } }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // Copied into a new list and stored only when at least one row came back; an empty
                // result keeps the previous value.
                _attributLookupResponse = new List<PurchasingAttributeLookupCodeDetail>(response);
            }
        }
        /// <summary>
        /// The save runs only when an entity is present and validation passes. The returned task is
        /// not awaited, so the command returns immediately while the save continues in the
        /// background.
        /// </summary>
        private void Save()
        {
            if (EntProjectDetail != null && EntProjectDetail.Entity != null && EntProjectDetail.Validate())
            {
                var task = SaveAsync();
            }
        }
        private async Task SaveAsync()
        {
            UpdateResponse<string> updateResponse = new UpdateResponse<string>();
            SaveEntProjectDetailRequest request = new SaveEntProjectDetailRequest();
            // The mapping diff is computed before the empty-selection check below, but it is only
            // sent once at least one entity is selected.
            var mappedEntityList = SetEntityMappingForSave();
            var mappedItems = EntityMappingTab.EntityList.Where(x => x.IsSelected == true).ToList();
            if (!mappedItems.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "At least one entity should be mapped to the project.");
                return;
            }
            if (DetailsTab != null && DetailsTab.SharedObject != null)
            {
                request.ProjectDesc = DetailsTab.SharedObject.ProjectDesc;
                // The project id is sent only when present, so a new project goes out without one
                // and the service assigns it.
                if (!string.IsNullOrWhiteSpace(DetailsTab.SharedObject.ProjectId))
                    request.ProjectId = DetailsTab.SharedObject.ProjectId;
                request.StartDate = DetailsTab.SharedObject.StartDate;
                request.EndDate = DetailsTab.SharedObject.EndDate;
                request.StatusId = DetailsTab.SharedObject.ProjectStatus;
                request.CmpId = DetailsTab.SharedObject.CmpId;
                request.ContactId = DetailsTab.SharedObject.ContractId;
                request.ManagerId = DetailsTab.SharedObject.ManagerId;
                request.ProjectTypeId = DetailsTab.SharedObject.ProjectTypeId;
                request.ProjectStageId = DetailsTab.SharedObject.ProjectStageId;
                request.CopyToAux = DetailsTab.SharedObject.CopyToAux;
                request.MappedEntityList = mappedEntityList;

                // IsActive follows the status: true only for the Open key, false for every other
                // status.
                if (DetailsTab.SharedObject.ProjectStatus == EnumsHelper.GetKeyValue<EntityProjectStatus>(EntityProjectStatus.Open))
                {
                    request.IsActive = true;
                }
                else
                {
                    request.IsActive = false;
                }
            }
            ReleaseCurrentCancelationToken();
            // The previous token is released and the current one reused for the save call.
            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                updateResponse = await VMService.DataService.SalesOrderServiceCoreAPI.SaveEntityProjectDetail(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // The success path is taken only when the service returned a result.
            if (updateResponse != null && !string.IsNullOrWhiteSpace(updateResponse.Result))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Project detail Saved Successfully");
                // Attachments are linked to the id the service returned.
                await UploadAttachments(updateResponse.Result);
                // The dirty state is cleared before closing, and the caller's list is refreshed
                // last.
                RemoveIsDirty();
                CloseAfterSave();
                if (_refreshList != null)
                {
                    _refreshList();
                }
            }
        }


        /// <summary>
        /// Builds only the changes to send, not the full mapping. Each selected company starts as
        /// an addition; a company already mapped cancels out and is dropped, and a mapped company
        /// that is no longer selected is added as a deletion with its EpcId. Example: selected A
        /// and B with mapped B and C gives A added and C deleted, while B is omitted as unchanged.
        /// </summary>
        private List<EntProjectMappingDetail> SetEntityMappingForSave()
        {
            List<EntProjectMappingDetail> listingEntity = new List<EntProjectMappingDetail>();
            if (EntityMappingTab != null && EntityMappingTab.EntityList != null)
            {
                var mappedItems = EntityMappingTab.EntityList.Where(x => x.IsSelected == true).ToList();
                if (mappedItems != null && mappedItems.Any())
                {
                    listingEntity = mappedItems.Select(x => new EntProjectMappingDetail()
                    {
                        CoyId = x.AccountingCompanyId,
                        IsDeleted = false
                    }).ToList();
                }
            }

            if (EntityMappingTab != null && EntityMappingTab.MappedEntities != null && EntityMappingTab.MappedEntities.Any())
            {
                foreach (var item in EntityMappingTab.MappedEntities)
                {
                    // Matching is by company id only, comparing CoyId with AccountingCompanyId.
                    EntProjectMappingDetail addedMappedEntityInList = listingEntity.FirstOrDefault(me => me.CoyId == item.CoyId);
                    if (addedMappedEntityInList != null)
                    {
                        listingEntity.Remove(addedMappedEntityInList);
                        continue;
                    }
                    else
                    {
                        listingEntity.Add(new EntProjectMappingDetail()
                        {
                            CoyId = item.CoyId,
                            EpcId = item.EpcId,
                            IsDeleted = true
                        });
                    }

                }
            }
            return listingEntity;
        }

        private async Task UploadAttachments(string projectId)
        {
            AddIsBusy();
            try
            {
                // Uploads only when at least one attachment is dirty or has no EttId yet, and a
                // project id was returned. Otherwise nothing is sent, which covers a save with
                // unchanged attachments.
                if (DetailsTab != null && DetailsTab.Items != null && DetailsTab.Items.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId)) && DetailsTab.Items.Parameters != null && !string.IsNullOrWhiteSpace(projectId))
                {
                    // Attachments are pointed at the returned id, so a newly created project
                    // receives them under its new id.
                    DetailsTab.Items.Parameters.SourceId = projectId;
                    await DetailsTab.Items.UploadAttachments(null, projectId, DocumentCategory.EntityProject);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }



        /// <summary>
        /// Save is enabled only while the navigation context reports unsaved changes; with no
        /// context it stays disabled.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }


        #endregion

        #region Cleanup 
        /// <summary>
        /// Child view models are cleaned up before their references are cleared. The mode flags are
        /// reset so a reused instance starts from add mode, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {

            if (_entProjectDetail != null)
            {
                _entProjectDetail.Cleanup();
                _entProjectDetail = null;
            }
            if (_refreshList != null)
            {
                _refreshList = null;
            }
            _saveCommand = null;
            if (_detailsTab != null)
            {
                _detailsTab.Cleanup();
                _detailsTab = null;
            }
            if (_entityMappingTab != null)
            {
                _entityMappingTab.Cleanup();
                _entityMappingTab = null;
            }
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            _isEdit = false;
            _isViewMode = false;
            base.Cleanup();
        }


        #endregion
    }
}
