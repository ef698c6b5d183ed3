/*
 * Backs a tab that edits one vessel's compliance setup: a training matrix header, the templates
 * mapped to it, a set of rank identifiers and two lookup lists. Refresh loads the two lookup lists
 * in parallel, records the vessel, then loads the header and the full template catalogue in
 * parallel, and finally rebuilds the log view. The catalogue and the mapped list point at each
 * other through TemplatesToRemoveList, and a mapped template is kept out of the catalogue by
 * joining on TemplateId. Dirty flags are shared by this view model, both collections and the
 * navigation context. Save and Cancel are enabled only while the context is dirty, and a
 * successful save or a cancel clears the flags and reloads through Refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class ComplianceSetupTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        /// <summary>
        /// Taken from the Refresh parameter's entity; while it is null or whitespace
        /// GetVesselTrainingHeaderDetail skips the fetch and builds a blank header.
        /// </summary>
        private string _vesselId;
        private string _vesselName;
        /// <summary>
        /// Last Refresh parameter; SetViewModel writes the selected tab name into it and Cleanup
        /// cleans it up.
        /// </summary>
        private UserVesselHierarchyItem _vesselHierarchyItem;
        /// <summary>
        /// Catalogue of templates not mapped to the vessel; Initialise links it with the mapped
        /// list below.
        /// </summary>
        private MatrixTemplateCollectionViewModel _matrixTemplateList;
        /// <summary>
        /// Templates mapped to the vessel; its CollectionChanged handler marks both lists dirty.
        /// </summary>
        private MatrixTemplateCollectionViewModel _selectedTemplateList;
        private VesselTrainingMatrixHeaderDetailViewModel _vesselTrainingMatrixDetails;
        private string _searchTemplateName;
        private SpecialisedObservableCollection<Lookup> _lMSNotification1List;
        private SpecialisedObservableCollection<Lookup> _lMSNotification2List;
        /// <summary>
        /// Rank identifiers edited through the rank dialog and copied into the header entity's
        /// RankIds.
        /// </summary>
        private SpecialisedObservableCollection<string> _selectedRankId;
        private bool _isExcludedRankEnable;
        private CrewingLogDetailsCollectionViewModel _crewingLogs;

        #region Constructor

        /// <summary>
        /// Runtime constructor; the tab title is passed to the base tab item.
        /// </summary>
        public ComplianceSetupTabViewModel(INavigationContext context)
            : base(context, "COMPLIANCE SETUP", false)
        {
        }

        /// <summary>
        /// Design-time constructor; sample header data is built only when IsInDesignMode is true.
        /// </summary>
        public ComplianceSetupTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), string.Empty, false)
        {
            if (IsInDesignMode)
            {
                VesselTrainingMatrixDetails = new VesselTrainingMatrixHeaderDetailViewModel(NavigationContext);
                VesselTrainingMatrixDetails.MatrixHeaderName = "Matrix Name";
            }
        }

        #endregion

        #region Properties
        public MatrixTemplateCollectionViewModel MatrixTemplateList
        {
            get { return _matrixTemplateList; }
            set { Set(() => MatrixTemplateList, ref _matrixTemplateList, value); }
        }

        public MatrixTemplateCollectionViewModel SelectedTemplateList
        {
            get { return _selectedTemplateList; }
            set { Set(() => SelectedTemplateList, ref _selectedTemplateList, value); }
        }

        public VesselTrainingMatrixHeaderDetailViewModel VesselTrainingMatrixDetails
        {
            get { return _vesselTrainingMatrixDetails; }
            set { Set(() => VesselTrainingMatrixDetails, ref _vesselTrainingMatrixDetails, value); }
        }

        public string SearchTemplateName
        {
            get { return _searchTemplateName; }
            set { Set(() => SearchTemplateName, ref _searchTemplateName, value); }
        }

        public SpecialisedObservableCollection<Lookup> LMSNotification1List
        {
            get { return _lMSNotification1List; }
            set { Set(() => LMSNotification1List, ref _lMSNotification1List, value); }
        }

        public SpecialisedObservableCollection<Lookup> LMSNotification2List
        {
            get { return _lMSNotification2List; }
            set { Set(() => LMSNotification2List, ref _lMSNotification2List, value); }
        }

        public SpecialisedObservableCollection<string> SelectedRankId
        {
            get { return _selectedRankId; }
            set
            {
                // Set reports whether the value changed, so the entity copy and the dirty mark
                // happen only for a new value and only once a header entity exists; command states
                // are re-evaluated in every case.
                if (Set(() => SelectedRankId, ref _selectedRankId, value) &&
                  VesselTrainingMatrixDetails != null &&
                  VesselTrainingMatrixDetails.Entity != null)
                {
                    VesselTrainingMatrixDetails.Entity.RankIds = SelectedRankId.ToList();
                    AddIsDirty();
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Filled at the end of Refresh from a module security key's Permission value.
        /// </summary>
        public bool IsExcludedRankEnable
        {
            get { return _isExcludedRankEnable; }
            set { Set(() => IsExcludedRankEnable, ref _isExcludedRankEnable, value); }
        }

        public CrewingLogDetailsCollectionViewModel CrewingLogs
        {
            get { return _crewingLogs; }
            set { Set(() => CrewingLogs, ref _crewingLogs, value); }
        }
        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand<string> _navigateToTemplateDetailsCommand;
        private RelayCommand _selectRankCommand;
        /// <summary>
        /// Commands are created on first access; RaiseCommandChanges touches only those already
        /// created, and the rank and navigation commands have no CanExecute.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }
        public RelayCommand<string> NavigateToTemplateDetailsCommand
        {
            get { return _navigateToTemplateDetailsCommand ?? (_navigateToTemplateDetailsCommand = new RelayCommand<string>(NavigateToTemplateDetailsDialog)); }
        }
        public RelayCommand SelectRankCommand
        {
            get { return _selectRankCommand ?? (_selectRankCommand = new RelayCommand(GetSelectedRanks)); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Must run before Refresh, because GetAllTemplates and GetVesselTrainingHeaderDetail use
        /// both template collections and SelectedRankId without creating them. Each template
        /// collection gets the other as TemplatesToRemoveList and uses GetMatrixTemplateViewModel
        /// to build items.
        /// </summary>
        public override void Initialise()
        {
            MatrixTemplateList = new MatrixTemplateCollectionViewModel(NavigationContext, GetMatrixTemplateViewModel);
            SelectedTemplateList = new MatrixTemplateCollectionViewModel(NavigationContext, GetMatrixTemplateViewModel);
            MatrixTemplateList.TemplatesToRemoveList = SelectedTemplateList;
            SelectedTemplateList.TemplatesToRemoveList = MatrixTemplateList;
            LMSNotification1List = new SpecialisedObservableCollection<Lookup>();
            LMSNotification2List = new SpecialisedObservableCollection<Lookup>();
            SelectedRankId = new SpecialisedObservableCollection<string>();
            base.Initialise();
        }

        /// <summary>
        /// Cancellation is swallowed after each parallel stage so the remaining steps still run.
        /// The vessel id must be stored before the header load, which reads it. The header and
        /// catalogue loads interleave, and each removes catalogue entries whose TemplateId is
        /// already mapped, so the result holds whichever finishes last.
        /// </summary>
        public override async void Refresh(UserVesselHierarchyItem parameter)
        {
            var cancelToken = GetCurrentCancellationToken();

            try
            {
                await Task.WhenAll(SetLMSNotification1ListAsync(cancelToken),
                                   SetLMSNotification2ListAsync(cancelToken));
            }
            catch (OperationCanceledException) {  }
            _vesselHierarchyItem = parameter;
            SetViewModel();
            if (parameter != null && parameter.Entity != null)
            {
                _vesselId = Parameter.Entity.Identifier;
                _vesselName = Parameter.Entity.DisplayText;
            }
            // Cleared so the catalogue search request carries no template name.
            SearchTemplateName = null;
            try
            {
                await Task.WhenAll(GetVesselTrainingHeaderDetail(cancelToken),
                                   GetAllTemplates(cancelToken));
            }
            catch (OperationCanceledException) {  }
            // Loading rebuilds the collections, so any dirty state left over is cleared
            // afterwards; the freshly loaded tab starts with Save and Cancel disabled.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                MatrixTemplateList.ClearIsDirty();
                SelectedTemplateList.ClearIsDirty();
                ClearIsDirty();
                NavigationContext.ClearIsDirty();
            }
            RaiseCommandChanges();

            // The previous log view is cleaned up first; a new one is fetched only when the header
            // has a MatrixHeaderId.
            if (CrewingLogs != null)
            {
                CrewingLogs.Cleanup();
            }
            if (VesselTrainingMatrixDetails != null && 
                !string.IsNullOrWhiteSpace(VesselTrainingMatrixDetails.MatrixHeaderId))
            {
                CrewingLogs = new CrewingLogDetailsCollectionViewModel(NavigationContext);
                await CrewingLogs.FetchLogDetailsAsync(new CrewingLogDetailsRequest
                {
                    Fk_MatchId = VesselTrainingMatrixDetails.MatrixHeaderId,
                    DetailsType_FkMatchType = CrewingLogDetailsType.ComplianceSetup
                });
            }
            if (MatrixTemplateList != null)
            {
                MatrixTemplateList.RaiseCommandChanges();
            }
            if (SelectedTemplateList != null)
            {
                SelectedTemplateList.RaiseCommandChanges();
            }
            // Read last, after all data loads have completed or been cancelled.
            IsExcludedRankEnable = VMService.ModuleService.GetSecurityKey("Crew", "598B6C6E-E9B0-4CF9-8BFA-CC5BDD56D029").Permission;
            
        }
        /// <summary>
        /// Re-stamps the hierarchy item each time the tab is selected, not only on Refresh.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            SetViewModel();
        }

        /// <summary>
        /// Raised for any change to the mapped list; each list is flagged dirty only if it is not
        /// already. The handler is attached only after GetVesselTrainingHeaderDetail has filled the
        /// list, so loading itself does not trigger it.
        /// </summary>
        private void OnSelectedTemplateCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (MatrixTemplateList != null && !MatrixTemplateList.IsDirty)
            {
                MatrixTemplateList.AddIsDirty();
            }

            if (SelectedTemplateList != null && !SelectedTemplateList.IsDirty)
            {
                SelectedTemplateList.AddIsDirty();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// The catalogue is cleared before the fetch, so a cancelled or empty search leaves it
        /// empty. After filling, entries already mapped are removed: with catalogue A, B, C and
        /// mapped B, the join yields B and the catalogue ends as A, C.
        /// </summary>
        public async Task GetAllTemplates(CancellationToken token)
        {
            var data = new List<CrewTrainingMatrixTemplate>();
            MatrixTemplateList.Clear();
            AddIsBusy();
            try
            {
                TrainingMatrixTemplateSearchRequest searchRequest = new TrainingMatrixTemplateSearchRequest
                {
                    TemplateName = SearchTemplateName
                };
                data = await VMService.DataService.CrewingDataserviceAPI.SearchTrainingMatrixTemplates(searchRequest, token);
            }
            catch (OperationCanceledException) {  }
            RemoveIsBusy();
            if (data != null && data.Any() && MatrixTemplateList != null)
            {
                MatrixTemplateList.AddRange(data.Select(x => GetMatrixTemplateViewModel(x, MatrixTemplateList.SelectionChangeAction)));
                MatrixTemplateList.RemoveRange(MatrixTemplateList.Join(SelectedTemplateList, template => template.TemplateId, vesseltemplate => vesseltemplate.TemplateId, (template, vesseltemplate) => template));
            }
        }

        /// <summary>
        /// Runs only when a header entity exists and passes Validate. With no mapped templates
        /// MappedTemplates is set to null rather than an empty list; RankIds is overwritten here
        /// only when ranks are present, otherwise it keeps what the SelectedRankId setter last
        /// copied.
        /// </summary>
        private async void Save()
        {
            if (VesselTrainingMatrixDetails != null &&
                VesselTrainingMatrixDetails.Entity != null &&
                VesselTrainingMatrixDetails.Validate())
            {
                if (SelectedTemplateList != null && SelectedTemplateList.Any())
                {
                    VesselTrainingMatrixDetails.Entity.MappedTemplates = SelectedTemplateList.Select(x => x.Entity).ToList();
                }
                else
                {
                    VesselTrainingMatrixDetails.Entity.MappedTemplates = null;
                }

                if (SelectedRankId != null && SelectedRankId.Any())
                {
                    VesselTrainingMatrixDetails.Entity.RankIds = SelectedRankId.ToList();
                }
               await SaveAsync();
            }
        }

        /// <summary>
        /// The result stays false when the call is cancelled, which shows the error alert. On
        /// success the dirty flags are cleared before Refresh reloads the tab from the data
        /// service.
        /// </summary>
        private async Task SaveAsync()
        {
            bool result = false;
            CancellationToken cancellationToken = GetCurrentCancellationToken();
            AddIsBusy();
            try 
            {
                result = await VMService.DataService.CrewingDataserviceAPI.SaveVesselTrainingMatrixHeader(VesselTrainingMatrixDetails.Entity, cancellationToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Message, "Success! Vessel compliance saved.");
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                    MatrixTemplateList.ClearIsDirty();
                    SelectedTemplateList.ClearIsDirty();
                    ClearIsDirty();
                }
                RaiseCommandChanges();
                Refresh(Parameter);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! Vessel compliance could not be saved.");
            }
        }

        /// <summary>
        /// Enabled only while the navigation context is dirty; CanCancel uses the same rule.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private bool CanCancel()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Discards edits by clearing every dirty flag and reloading the vessel's stored state
        /// through Refresh.
        /// </summary>
        private void Cancel()
        {
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                MatrixTemplateList.ClearIsDirty();
                SelectedTemplateList.ClearIsDirty();
            }
            ClearIsDirty();
            RaiseCommandChanges();
            Refresh(Parameter);
        }

        /// <summary>
        /// Makes bound controls re-query CanSave and CanCancel after dirty state or item properties
        /// change.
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
        /// Handlers are detached before the old header is dropped and the mapped list is cleared,
        /// so clearing does not mark anything dirty; they are reattached at the end. The header is
        /// always replaced: by the fetched one, or by a blank one when there is no vessel id, no
        /// data or a cancelled call.
        /// </summary>
        public async Task GetVesselTrainingHeaderDetail(CancellationToken token)
        {
            VesselTrainingMatrixHeaderDetail data = null;

            if (VesselTrainingMatrixDetails != null)
            {
                VesselTrainingMatrixDetails.PropertyChanged -= OnVesselTrainingMatrixDetailsPropertyChanged;
                VesselTrainingMatrixDetails = null;
            }
            if (SelectedTemplateList != null)
            {
                SelectedTemplateList.CollectionChanged -= OnSelectedTemplateCollectionChanged;
                SelectedTemplateList.Clear();
            }
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetVesselTrainingMatrixHeader(_vesselId, token);
                }
                catch (OperationCanceledException) {   }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (data != null)
            {
                VesselTrainingMatrixDetails = new VesselTrainingMatrixHeaderDetailViewModel(data, NavigationContext, false);
                if (VesselTrainingMatrixDetails.Entity.MappedTemplates != null &&
                    VesselTrainingMatrixDetails.Entity.MappedTemplates.Any())
                {
                    // Mapped templates are moved into the selected list and then removed from the
                    // catalogue by TemplateId, mirroring the join in GetAllTemplates.
                    SelectedTemplateList.AddRange(VesselTrainingMatrixDetails.Entity.MappedTemplates.Select(x => GetMatrixTemplateViewModel(x, SelectedTemplateList.SelectionChangeAction)));
                    MatrixTemplateList.RemoveRange(MatrixTemplateList.Join(SelectedTemplateList, template => template.TemplateId, vesseltemplate => vesseltemplate.TemplateId, (template, vesseltemplate) => template));
                }
                // The existing collection is refilled in place rather than replaced, so the
                // SelectedRankId setter does not run and nothing is marked dirty.
                SelectedRankId.Reset();
                SelectedRankId.AddRange(data.RankIds);
            }         
            else
            {
                // A new header is prefilled with the vessel name as matrix name and the vessel id,
                // so a first save creates the header for this vessel.
                VesselTrainingMatrixDetails = new VesselTrainingMatrixHeaderDetailViewModel(NavigationContext, false)
                {
                    MatrixHeaderName = _vesselName,
                    VesselId = _vesselId
                };
                SelectedRankId.Reset();
            }
            SelectedTemplateList.CollectionChanged += OnSelectedTemplateCollectionChanged;
            // Called once the header and lists are populated and before its PropertyChanged
            // handler is attached again.
            VesselTrainingMatrixDetails.SetStartMarkDirty();
            VesselTrainingMatrixDetails.PropertyChanged += OnVesselTrainingMatrixDetailsPropertyChanged;
        }

        /// <summary>
        /// Factory handed to both template collections; every item's property changes re-evaluate
        /// command states.
        /// </summary>
        private MatrixTemplateViewModel GetMatrixTemplateViewModel(CrewTrainingMatrixTemplate entity, Action action)
        {
            var model = new MatrixTemplateViewModel(entity, NavigationContext, action);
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

        /// <summary>
        /// Blank ids are ignored; the id is passed to the dialog under the key "TemplateId".
        /// </summary>
        private void NavigateToTemplateDetailsDialog(string templateId)
        {
            if (!string.IsNullOrWhiteSpace(templateId))
            {
                var NavigationItem = new Dictionary<string, object>()
                {
                    { "TemplateId", templateId}
                };
                VMService.ModuleNavigationService.Crew.NavigateToComplianceTemplateDetailsDialog(NavigationContext, NavigationItem);
            }
        }

        /// <summary>
        /// The list's contents are replaced only when the lookup returns items; an empty or
        /// cancelled result keeps the previous items.
        /// </summary>
        private async Task SetLMSNotification1ListAsync(CancellationToken token)
        {
            List<Lookup> data = null;

            AddIsBusy();
            try
            {
                data = await VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(AttributeDefKeyName.MasterLessonTitle23), token);
            }
            catch (OperationCanceledException)
            {
            }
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

        /// <summary>
        /// Same flow as SetLMSNotification1ListAsync, differing only in the attribute key and the
        /// target list.
        /// </summary>
        private async Task SetLMSNotification2ListAsync(CancellationToken token)
        {
            AddIsBusy();
            List<Lookup> data = null;

            try
            {
                data = await VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(AttributeDefKeyName.MasterLessonTitle24), token);
            }
            catch (OperationCanceledException) {  }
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

        /// <summary>
        /// The dialog receives a copy of the current ids, so its edits reach this view model only
        /// through the UpdateRankTypeIdFilter callback.
        /// </summary>
        private void GetSelectedRanks()
        {
            if(SelectedRankId != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddCrewExcludedRankGroupFilterDialogView(NavigationContext, _vesselId, new SpecialisedObservableCollection<string>(SelectedRankId.ToList()), UpdateRankTypeIdFilter);
            }
        }

        /// <summary>
        /// A null result is ignored; otherwise assignment goes through the SelectedRankId setter,
        /// which copies the ids into the header entity and marks the tab dirty.
        /// </summary>
        public void UpdateRankTypeIdFilter(SpecialisedObservableCollection<string> selectedRank)
        {
            if (selectedRank != null)
            {
                SelectedRankId = selectedRank; 
            }
        }

        /// <summary>
        /// Records this type's name as the hierarchy item's selected tab and hands it, with the
        /// context ID, to the URL setter; does nothing before the first Refresh.
        /// </summary>
        private void SetViewModel()
        {
            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.SelectedTabViewModel = GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _vesselHierarchyItem);
            }
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Event handlers are detached before each child is cleaned up so no callbacks reach this
        /// instance afterwards; the nulled commands would be recreated lazily on next access.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            _cancelCommand = null;
            _navigateToTemplateDetailsCommand = null;
           
            if (_matrixTemplateList != null)
            {
                _matrixTemplateList.Cleanup();
                _matrixTemplateList = null;
            }
            if (_selectedTemplateList != null)
            {
                _selectedTemplateList.CollectionChanged -= OnSelectedTemplateCollectionChanged;
                _selectedTemplateList.Cleanup();
                _selectedTemplateList = null;
            }
            if (_vesselTrainingMatrixDetails != null)
            {
                _vesselTrainingMatrixDetails.PropertyChanged -= OnVesselTrainingMatrixDetailsPropertyChanged;
                _vesselTrainingMatrixDetails.Cleanup();
                _vesselTrainingMatrixDetails = null;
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
            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.Cleanup();
                _vesselHierarchyItem = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
