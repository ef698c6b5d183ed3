/*
 * Backs a tab for editing one vessel's compliance setup: its detail header, the training templates
 * mapped to it, the ranks excluded from it, and two LMS notification lookups. Refresh loads the
 * two lookups in parallel, then the vessel detail and the active template catalogue in parallel,
 * and then the change logs once a saved setup exists. TemplateList holds the available templates
 * and SelectedTemplateList the mapped ones, and each is given the other as its
 * TemplatesToRemoveList. Dirty state is shared through NavigationContext and decides whether Save
 * and Cancel are enabled. Both commands send the tab back through Refresh.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// Initialise must run before Refresh, because GetAllTemplates and
    /// GetVesselTrainingHeaderDetail use TemplateList, SelectedTemplateList and SelectedRankId
    /// without checking them for null.
    /// </summary>
    public class CrewComplianceSetupTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        /// <summary>
        /// Taken from the refresh parameter's entity. If it is null or whitespace, no detail is
        /// fetched and a blank detail is built instead. It is also passed to the rank filter
        /// dialog.
        /// </summary>
        private string _vesselId;
        private string _vesselName;
        /// <summary>
        /// The parameter of the latest Refresh. SetViewModel publishes it, and Cleanup disposes it.
        /// </summary>
        private UserVesselHierarchyItem _vesselHierarchyItem;
        private TemplateSummaryCollectionViewModel _templateList;
        private TemplateSummaryCollectionViewModel _selectedTemplateList;
        private ComplianceVesselDetailResponseViewModel _vesselTrainingDetails;
        private string _searchTemplateName;
        private SpecialisedObservableCollection<Lookup> _lMSNotification1List;
        private SpecialisedObservableCollection<Lookup> _lMSNotification2List;
        /// <summary>
        /// Replaced as a whole by the rank dialog callback, which is why the property setter, not
        /// the collection, handles dirty marking.
        /// </summary>
        private SpecialisedObservableCollection<string> _selectedRankId;
        private bool _isExcludedRankEnable;
        private ChangeLogCollectionViewModel _crewingLogs;

        public TemplateSummaryCollectionViewModel TemplateList { get { return _templateList; } set { Set(() => TemplateList, ref _templateList, value); } }
        public TemplateSummaryCollectionViewModel SelectedTemplateList { get { return _selectedTemplateList; } set { Set(() => SelectedTemplateList, ref _selectedTemplateList, value); } }
        public ComplianceVesselDetailResponseViewModel VesselTrainingDetails { get { return _vesselTrainingDetails; } set { Set(() => VesselTrainingDetails, ref _vesselTrainingDetails, value); } }
        public string SearchTemplateName { get { return _searchTemplateName; } set { Set(() => SearchTemplateName, ref _searchTemplateName, value); } }
        public SpecialisedObservableCollection<Lookup> LMSNotification1List { get { return _lMSNotification1List; } set { Set(() => LMSNotification1List, ref _lMSNotification1List, value); } }
        public SpecialisedObservableCollection<Lookup> LMSNotification2List { get { return _lMSNotification2List; } set { Set(() => LMSNotification2List, ref _lMSNotification2List, value); } }
        public SpecialisedObservableCollection<string> SelectedRankId
        {
            get { return _selectedRankId; }
            set 
            { 
                // Set returns true only when a different collection is assigned. Only then are the
                // ids copied into the entity and the tab marked dirty. During Initialise
                // VesselTrainingDetails is still null, so the first assignment marks nothing.
                if(Set(() => SelectedRankId, ref _selectedRankId, value) && VesselTrainingDetails != null && VesselTrainingDetails.Entity != null)
                {
                    VesselTrainingDetails.Entity.ExcludedRankIds = SelectedRankId.ToList();
                    AddIsDirty();
                }

                // Runs even when the value is unchanged, so command state is always re-evaluated.
                RaiseCommandChanges();
            }
        }
        public bool IsExcludedRankEnable {  get { return _isExcludedRankEnable; } set { Set(() => IsExcludedRankEnable, ref _isExcludedRankEnable, value); } }
        public ChangeLogCollectionViewModel CrewingLogs { get { return _crewingLogs; } set { Set(() => CrewingLogs, ref _crewingLogs, value); } }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Commands are created lazily on first access. RaiseCommandChanges only touches the ones
        /// that already exist.
        /// </summary>
        public RelayCommand SaveCommand { get { return _saveCommand = _saveCommand ?? new RelayCommand(Save, CanSave); } }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand { get { return _cancelCommand = _cancelCommand ?? new RelayCommand(Cancel, CanCancel); } }

        private RelayCommand<long> _navigateToTemplateDetailsCommand;
        public RelayCommand<long> NavigateToTemplateDetailsCommand { get { return _navigateToTemplateDetailsCommand = _navigateToTemplateDetailsCommand ?? new RelayCommand<long>(NavigateToTemplateDetailsDialog); } }

        private RelayCommand _selectRankCommand;
        public RelayCommand SelectRankCommand { get { return _selectRankCommand = _selectRankCommand ?? new RelayCommand(GetSelectedRanks); } }

        public CrewComplianceSetupTabViewModel(INavigationContext context) : base(context, "COMPLIANCE SETUP", false)
        {

        }

        /// <summary>
        /// Design-time constructor. It fills in sample detail data only when IsInDesignMode is
        /// true.
        /// </summary>
        public CrewComplianceSetupTabViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                VesselTrainingDetails = new ComplianceVesselDetailResponseViewModel(NavigationContext);
                VesselTrainingDetails.Name = "Matrix Name";
            }
        }

        public override void Initialise()
        {
            TemplateList = new TemplateSummaryCollectionViewModel(NavigationContext, GetTemplateViewModel);
            SelectedTemplateList = new TemplateSummaryCollectionViewModel(NavigationContext, GetTemplateViewModel);

            // Each template collection is given the other as its TemplatesToRemoveList, which
            // links the available and mapped lists.
            TemplateList.TemplatesToRemoveList = SelectedTemplateList;
            SelectedTemplateList.TemplatesToRemoveList = TemplateList;
            
            LMSNotification1List = new SpecialisedObservableCollection<Lookup>();
            LMSNotification2List = new SpecialisedObservableCollection<Lookup>();
            // Assigning through the property here runs its setter, but the dirty branch is skipped
            // because no detail is loaded yet.
            SelectedRankId = new SpecialisedObservableCollection<string>();

            base.Initialise();
        }

        /// <summary>
        /// Declared async void, so callers such as SaveAsync and Cancel cannot await it. Any
        /// exception other than cancellation escapes to the synchronisation context. Each stage
        /// swallows cancellation, so later stages still run with whatever data arrived.
        /// </summary>
        public override async void Refresh(UserVesselHierarchyItem parameter)
        {
            var cancelToken = GetCurrentCancellationToken();

            try
            {
                await Task.WhenAll(new List<Task>
                {
                    SetLMSNotification1ListAsync(cancelToken),
                    SetLMSNotification2ListAsync(cancelToken)
                });
            }
            catch (OperationCanceledException) { }

            // Stored before SetViewModel so that the published URL reflects the new item.
            _vesselHierarchyItem = parameter;
            SetViewModel();

            // If the parameter or its entity is null, _vesselId and _vesselName keep the values
            // from the previous refresh.
            if (parameter != null && parameter.Entity != null)
            {
                _vesselId = Parameter.Entity.Identifier;
                _vesselName = Parameter.Entity.DisplayText;
            }

            // Cleared so that GetAllTemplates below sends its search without a name filter.
            SearchTemplateName = null; 

            try
            {
                // Both loads strip already-mapped templates from TemplateList with a TemplateId
                // join, so the result is the same whichever finishes last. Example: the catalogue
                // holds ids 1, 2 and 3 and the vessel maps 2, so TemplateList ends with 1 and 3.
                await Task.WhenAll(new List<Task>
                {
                    GetVesselTrainingHeaderDetail(cancelToken),
                    GetAllTemplates(cancelToken)
                });
            }
            catch (OperationCanceledException) { }
            
            // After loading, the dirty flags on the context, both lists and this tab are cleared
            // together, so a fresh load leaves Save and Cancel disabled.
            if(NavigationContext != null && NavigationContext.IsDirty)
            {
                TemplateList.ClearIsDirty();
                SelectedTemplateList.ClearIsDirty();
                ClearIsDirty();
                NavigationContext.ClearIsDirty();
            }

            RaiseCommandChanges();

            // Disposes the previous change-log view model before a new one may replace it.
            if(CrewingLogs != null)
            {
                CrewingLogs.Cleanup();
            }

            // Change logs are fetched only for a setup that has been saved, that is, one whose
            // VesselSetupId is greater than zero.
            if (VesselTrainingDetails != null && VesselTrainingDetails.VesselSetupId > 0)
            {
                CrewingLogs = new ChangeLogCollectionViewModel(NavigationContext);
                await CrewingLogs.FetchLogDetailsAsync(new GetChangeLogRequest { FkMatchId = VesselTrainingDetails.VesselSetupId, DetailsType = 1 });
            }

            if (TemplateList != null)
            {
                TemplateList.RaiseCommandChanges();
            }

            if(SelectedTemplateList != null)
            {
                SelectedTemplateList.RaiseCommandChanges();
            }

            // Excluded-rank editing follows the Permission flag of a Crew module security key.
            this.IsExcludedRankEnable = this.VMService.ModuleService.GetSecurityKey("Crew", "598B6C6E-E9B0-4CF9-8BFA-CC5BDD56D029").Permission;
        }
    
        protected override void OnSelected()
        {
            base.OnSelected();
            // Republishes this tab's navigation URL each time the tab is selected.
            SetViewModel();
        }

        /// <summary>
        /// A change to the mapped list marks both lists dirty, because moving a template affects
        /// both. Each list is marked only if it is not dirty already.
        /// </summary>
        private void OnSelectedTemplateCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if(TemplateList != null && TemplateList.IsDirty == false)
            {
                TemplateList.AddIsDirty();
            }
            
            if(SelectedTemplateList != null && SelectedTemplateList.IsDirty == false)
            {
                SelectedTemplateList.AddIsDirty();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Clears TemplateList before the first await, then searches active templates by
        /// SearchTemplateName. On cancellation or an empty result the list stays empty.
        /// </summary>
        public async Task GetAllTemplates(CancellationToken token)
        {
            List<TemplateSummaryResponse> data = null;
            TemplateList.Clear();

            // Each AddIsBusy is paired with RemoveIsBusy in finally, so the busy count is restored
            // even when the call is cancelled.
            AddIsBusy();
            try
            {
                data = await VMService.DataService.ComplianceAPI.SearchTemplates(new SearchTemplatesRequest { TemplateName = SearchTemplateName, TemplateActiveStatus = true }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any() && TemplateList != null)
            { 
                // Each item is wired to TemplateList's SelectionChangeAction. The join then
                // removes any template already in SelectedTemplateList.
                TemplateList.AddRange(data.Select(x => GetTemplateViewModel(x, TemplateList.SelectionChangeAction)));
                TemplateList.RemoveRange(TemplateList.Join(SelectedTemplateList, template => template.TemplateId, vesseltemplate => vesseltemplate.TemplateId, (template, vesseltemplate) => template));
            }
        }

        /// <summary>
        /// Does nothing unless a detail exists and passes validation. The mapped templates become
        /// null when none are selected. Excluded ranks are copied only when some are selected, so
        /// an empty selection leaves whatever the setter last stored.
        /// </summary>
        private async void Save()
        {
            if(VesselTrainingDetails != null && VesselTrainingDetails.Entity != null && VesselTrainingDetails.Validate())
            {
                if(SelectedTemplateList != null && SelectedTemplateList.Any())
                {
                    VesselTrainingDetails.Entity.MappedTemplates = SelectedTemplateList.Select(x => x.Entity).ToList();
                }
                else
                {
                    VesselTrainingDetails.Entity.MappedTemplates = null;
                }

                if (SelectedRankId != null && SelectedRankId.Any())
                {
                    VesselTrainingDetails.Entity.ExcludedRankIds = SelectedRankId.ToList();
                }
                
                await SaveAsync();
            }
        }

        /// <summary>
        /// Builds the request from the entity's current values. Cancellation leaves result false,
        /// so a cancelled save shows the error alert.
        /// </summary>
        private async Task SaveAsync()
        {
            bool result = false;
            var vesselDetail = VesselTrainingDetails.Entity;
            SaveComplianceVesselDetailRequest request = new SaveComplianceVesselDetailRequest
            {
                VesselSetupId = vesselDetail.VesselSetupId,
                VesselId = vesselDetail.VesselId,
                Name = vesselDetail.Name,
                Description = vesselDetail.Description,
                Notes = vesselDetail.Notes,
                IsOver500GT = vesselDetail.IsOver500GT,
                LmsNotification1 = vesselDetail.LmsNotification1,
                LmsNotification2 = vesselDetail.LmsNotification2,
                ExcludedRankIds = vesselDetail.ExcludedRankIds,
            };

            if (vesselDetail.MappedTemplates != null && vesselDetail.MappedTemplates.Any())
            {
                request.MappedTemplates = vesselDetail.MappedTemplates.Select(x => new SaveVesselTemplateRequest
                {
                    TemplateHeaderDetailId = x.TemplateId,
                    IsAutoAssigned = x.IsAutoAssigned,
                    IsPermanentExclude = x.IsPermanentExclude,
                    ExcludeToDate = x.ExcludeToDate,
                    ExcludeRemarks = x.ExcludeRemarks,
                    IsTemplateActive = x.IsTemplateActive,
                }).ToList();
            }
            else
            {
                // A null or empty mapping is sent as an empty list, so the request never carries a
                // null MappedTemplates.
                request.MappedTemplates = new List<SaveVesselTemplateRequest>();
            }

            AddIsBusy();
            try
            {
                result = await VMService.DataService.ComplianceAPI.SaveComplianceVesselDetail(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, $"Success! Vessel compliance saved.");
                
                if(NavigationContext != null)
                {
                    // On success all dirty flags are cleared before Refresh reloads the saved
                    // state from the server. Refresh is not awaited.
                    NavigationContext.ClearIsDirty();
                    TemplateList.ClearIsDirty();
                    SelectedTemplateList.ClearIsDirty();
                    ClearIsDirty();
                }

                RaiseCommandChanges();

                Refresh(Parameter);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, $"Sorry! Vessel compliance could not be saved.");
            }
        }

        /// <summary>
        /// Save and Cancel share the same rule: they are enabled only while the navigation context
        /// is dirty.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty == true;
        }

        private bool CanCancel()
        {
            return NavigationContext != null && NavigationContext.IsDirty == true;
        }

        /// <summary>
        /// Discards edits by clearing the dirty flags and reloading everything through Refresh.
        /// Nothing is restored locally.
        /// </summary>
        private void Cancel()
        {
            if(NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                TemplateList.ClearIsDirty();
                SelectedTemplateList.ClearIsDirty();
            }

            ClearIsDirty();

            RaiseCommandChanges();

            Refresh(Parameter);
        }

        /// <summary>
        /// Uses the backing fields rather than the properties, so raising changes never creates a
        /// command.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Unsubscribes both handlers before resetting the detail and clearing
        /// SelectedTemplateList. This stops the clear and the reload from firing
        /// OnSelectedTemplateCollectionChanged and marking the lists dirty.
        /// </summary>
        public async Task GetVesselTrainingHeaderDetail(CancellationToken token)
        {
            ComplianceVesselDetailResponse data = null;

            if (VesselTrainingDetails != null)
            {
                VesselTrainingDetails.PropertyChanged -= OnVesselTrainingMatrixDetailsPropertyChanged;
                VesselTrainingDetails = null;
            }

            if(SelectedTemplateList != null)
            {
                SelectedTemplateList.CollectionChanged -= OnSelectedTemplateCollectionChanged;
                SelectedTemplateList.Clear();
            }

            // With no vessel id the fetch is skipped and data stays null, which leads to the
            // blank-detail branch below.
            if(!string.IsNullOrWhiteSpace(_vesselId))
            {
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.ComplianceAPI.GetComplianceVesselDetail(_vesselId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if(data != null)
            {
                VesselTrainingDetails = new ComplianceVesselDetailResponseViewModel(data, NavigationContext, false);

                if(VesselTrainingDetails.Entity.MappedTemplates != null && VesselTrainingDetails.Entity.MappedTemplates.Any())
                {
                    // Mapped templates are added to the selected list and wired to its
                    // SelectionChangeAction. The same templates are then dropped from the
                    // available list.
                    SelectedTemplateList.AddRange(VesselTrainingDetails.Entity.MappedTemplates.Select(x => GetTemplateViewModel(x, SelectedTemplateList.SelectionChangeAction)));
                    TemplateList.RemoveRange(TemplateList.Join(SelectedTemplateList, template => template.TemplateId, vesseltemplate => vesseltemplate.TemplateId, (template, vesseltemplate) => template));
                }

                // Changing the collection's contents in place does not run the SelectedRankId
                // setter, so loading does not mark the tab dirty.
                SelectedRankId.Reset();
                SelectedRankId.AddRange(data.ExcludedRankIds);
            }
            else
            {
                // Used when the vessel has no saved setup, when the id is empty or when the fetch
                // was cancelled. It seeds a new detail with the vessel's name and id.
                VesselTrainingDetails = new ComplianceVesselDetailResponseViewModel(NavigationContext, false);
                VesselTrainingDetails.Name = _vesselName;
                VesselTrainingDetails.VesselId = _vesselId;
                
                SelectedRankId.Reset();
            }
            
            // Handlers are reattached only after all loading is done, so only user changes from
            // here on affect dirty state and command availability.
            SelectedTemplateList.CollectionChanged += OnSelectedTemplateCollectionChanged;
            VesselTrainingDetails.SetStartMarkDirty();
            VesselTrainingDetails.PropertyChanged += OnVesselTrainingMatrixDetailsPropertyChanged;
        }

        /// <summary>
        /// Every template item created here hooks PropertyChanged, so any edit to an item
        /// re-evaluates Save and Cancel.
        /// </summary>
        private TemplateSummaryViewModel GetTemplateViewModel(TemplateSummaryResponse entity, Action action)
        {
            var model = new TemplateSummaryViewModel(entity, NavigationContext, action);
            model.PropertyChanged += OnItemPropertyChanged;
            return model;
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void OnVesselTrainingMatrixDetailsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void NavigateToTemplateDetailsDialog(long templateId)
        {
            // Ids of zero or less are ignored. Otherwise the id is passed to the dialog under the
            // key "TemplateId".
            if(templateId > 0)
            {
                Dictionary<string, dynamic> param = new Dictionary<string, dynamic>();
                param.Add("TemplateId", templateId);

                VMService.ModuleNavigationService.Crew.NavigateToCrewComplianceTemplateDetailsDialog(NavigationContext, param);
            }
        }

        /// <summary>
        /// The lookup is replaced only when a non-empty result arrives. On cancellation or an empty
        /// result the previous items are kept. The same rule applies to the second notification
        /// list.
        /// </summary>
        private async Task SetLMSNotification1ListAsync(CancellationToken token)
        {
            List<Lookup> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue(EnumsHelper.GetKeyValue(AttributeDefKeyName.CREW_COMPLIANCE_LMS_NOTIFICATION_1), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any() && LMSNotification1List != null)
            {
                LMSNotification1List.Reset();
                LMSNotification1List.AddRange(data);
            }
        }

        private async Task SetLMSNotification2ListAsync(CancellationToken token)
        {
            AddIsBusy();
            List<Lookup> data = null;

            try
            {
                data = await VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue(EnumsHelper.GetKeyValue(AttributeDefKeyName.CREW_COMPLIANCE_LMS_NOTIFICATION_2), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any() && LMSNotification2List != null)
            {
                LMSNotification2List.Reset();
                LMSNotification2List.AddRange(data);
            }
        }

        private void GetSelectedRanks()
        {
            if (SelectedRankId != null)
            {
                // The dialog receives a copy of the current selection, so its edits do not touch
                // SelectedRankId until UpdateRankTypeIdFilter is called back.
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddCrewExcludedRankGroupFilterDialogView(NavigationContext, _vesselId, new SpecialisedObservableCollection<string>(SelectedRankId.ToList()), UpdateRankTypeIdFilter);
            }
        }

        /// <summary>
        /// Assigns a new collection, which runs the setter's reference check and marks the tab
        /// dirty. A null result from the dialog is ignored.
        /// </summary>
        public void UpdateRankTypeIdFilter(SpecialisedObservableCollection<string> selectedRank)
        {
            if (selectedRank != null)
            {
                SelectedRankId = selectedRank;
            }
        }

        private void SetViewModel()
        {
            if (_vesselHierarchyItem != null)
            {
                // Records this tab's type name on the hierarchy item before publishing the URL for
                // the navigation context's ID.
                _vesselHierarchyItem.SelectedTabViewModel = GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _vesselHierarchyItem);
            }
        }

        /// <summary>
        /// Detaches the event handlers, cleans up and releases each child view model along with the
        /// stored hierarchy item, and calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            _cancelCommand = null;
            _navigateToTemplateDetailsCommand = null;

            if(_templateList != null)
            {
                _templateList.Cleanup();
                _templateList = null;
            }

            if(_selectedTemplateList != null)
            {
                _selectedTemplateList.CollectionChanged -= OnSelectedTemplateCollectionChanged;
                _selectedTemplateList.Cleanup();
                _selectedTemplateList = null;
            }

            if (_vesselTrainingDetails != null)
            {
                _vesselTrainingDetails.PropertyChanged -= OnVesselTrainingMatrixDetailsPropertyChanged;
                _vesselTrainingDetails.Cleanup();
                _vesselTrainingDetails = null;
            }

            if (_lMSNotification1List != null)
            {
                _lMSNotification1List.Cleanup();
                _lMSNotification1List = null;
            }

            if (_lMSNotification2List != null)
            {
                _lMSNotification2List.Cleanup();
                _lMSNotification2List = null;
            }

            if (_crewingLogs != null)
            {
                _crewingLogs.Cleanup();
                _crewingLogs = null;
            }

            if(_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.Cleanup();
                _vesselHierarchyItem = null;
            }

            base.Cleanup();
        }
        
    }
}
