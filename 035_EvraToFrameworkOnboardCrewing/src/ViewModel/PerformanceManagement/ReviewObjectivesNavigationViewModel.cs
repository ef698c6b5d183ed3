/*
 * Drives a screen for reviewing one crew member's objectives. RefreshAsync copies crew details
 * from the navigation parameter, loads the review-status lookup and then the crew's objectives
 * into the master list `_reviewObjectiveList`. OnStatusChanged rebuilds the bound `ObjectiveList`
 * as a status-filtered view of that master list. Adds and edits go to another view; entries
 * arriving on the messenger token registered in the constructor are merged into the master list by
 * the one-argument AddObjective. Save sends only new or dirty entries to the service. Print fills
 * a report definition with vessel, crew and set ids and exports it as PDF. `_reviewObjectiveList`
 * must be created by Initialise before RefreshAsync or AddObjective touch it.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Threading;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Request;
using EvraTo.Contracts.Custom.Vessel;
using AppraisalAttributeLookupCode = EvraTo.Framework.Common.Model.Marine.Common.AppraisalAttributeLookupCode;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public class ReviewObjectivesNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set by RefreshAsync and read later by the loader and AddObjective for
        /// `IsCrewTeamStructureApplicable`; Cleanup sets it to null.
        /// </summary>
        private CrewOnboardParameters _parameter;
        private string _crewId;
        /// <summary>
        /// Set id of the selected crew; Save refuses to run when it is blank, and Print passes it
        /// as the set parameter.
        /// </summary>
        private string _setId;
        private string _vesselId;
        /// <summary>
        /// Temporary id for objectives added in this session that have no server id yet. It starts
        /// at 0 and rises by one per new entry, so the first two additions get Id 0 and 1.
        /// </summary>
        private int _seqNo = 0;
        /// <summary>
        /// Master list holding every loaded and locally added objective. `ObjectiveList` is only a
        /// filtered copy, so saving and merging always work on this list.
        /// </summary>
        private SpecialisedObservableCollection<CrewObjectiveReviewViewModel> _reviewObjectiveList;
        private ProgressIndicator _progress;

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        private string _crewRank;
        public string CrewRank
        {
            get { return _crewRank; }
            set { Set(() => CrewRank, ref _crewRank, value); }
        }

        private string _crewStatus;
        public string CrewStatus
        {
            get { return _crewStatus; }
            set { Set(() => CrewStatus, ref _crewStatus, value); }
        }

        private string _pCN;
        public string PCN
        {
            get { return _pCN; }
            set { Set(() => PCN, ref _pCN, value); }
        }

        private string _crewName;
        public string CrewName
        {
            get { return _crewName; }
            set { Set(() => CrewName, ref _crewName, value); }
        }

        private string _vesselName;
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        private bool _isCompleted;
        public bool IsCompleted
        {
            get { return _isCompleted; }
            set
            {
                // MvvmLight's Set returns true only when the value actually changes, so the filter
                // is rebuilt only on a real change. The same pattern applies to IsAll, IsOpen and
                // IsCancelled.
                if (Set(() => IsCompleted, ref _isCompleted, value))
                {
                    OnStatusChanged();
                }
            }
        }

        private bool _isAll;
        public bool IsAll
        {
            get { return _isAll; }
            set
            {
                if (Set(() => IsAll, ref _isAll, value))
                {
                    OnStatusChanged();
                }
            }
        }

        private bool _isOpen;
        public bool IsOpen
        {
            get { return _isOpen; }
            set
            {
                if (Set(() => IsOpen, ref _isOpen, value))
                {
                    OnStatusChanged();
                }
            }
        }

        private bool _isCancelled;
        public bool IsCancelled
        {
            get { return _isCancelled; }
            set
            {
                if (Set(() => IsCancelled, ref _isCancelled, value))
                {
                    OnStatusChanged();
                }
            }
        }

        private List<MarineLookup> _statusList;
        public List<MarineLookup> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }

        /// <summary>
        /// Filtered view bound to the screen, replaced with a new collection on every
        /// OnStatusChanged call.
        /// </summary>
        private SpecialisedObservableCollection<CrewObjectiveReviewViewModel> _objectiveList;
        public SpecialisedObservableCollection<CrewObjectiveReviewViewModel> ObjectiveList
        {
            get { return _objectiveList; }
            set { Set(() => ObjectiveList, ref _objectiveList, value); }
        }

        private KPI _statusColor;
        public KPI StatusColor
        {
            get { return _statusColor; }
            set { Set(() => StatusColor, ref _statusColor, value); }
        }

        private DateTime? _signOnDate;
        public DateTime? SignOnDate
        {
            get { return _signOnDate; }
            set { Set(() => SignOnDate, ref _signOnDate, value); }
        }

        private bool _isViewMode;
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        #region command
        private RelayCommand _navigateHistoryCommand;
        public RelayCommand NavigateHistoryCommand =>
                _navigateHistoryCommand ?? (_navigateHistoryCommand = new RelayCommand(GetObjectiveHistory, CanGetObjectiveHistory));

        private RelayCommand _addObjectiveCommand;
        public RelayCommand AddObjectiveCommand =>
                _addObjectiveCommand ?? (_addObjectiveCommand = new RelayCommand(AddObjective));

        private RelayCommand<object> _editObjectiveCommand;
        /// <summary>
        /// The command parameter is what EditObjective acts on, but CanEditObjective ignores it and
        /// checks `ObjectiveList.SelectedItem` instead.
        /// </summary>
        public RelayCommand<object> EditObjectiveCommand =>
            _editObjectiveCommand ?? (_editObjectiveCommand = new RelayCommand<object>(EditObjective, CanEditObjective));

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand =>
             _printCommand = new RelayCommand(Print);

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand =>
                _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion

        public ReviewObjectivesNavigationViewModel()
            : base("Review Objective", "Review Objective")
        {
            if (IsInDesignMode)
            { GetDesignTimeData(); }

            // AddObjective(CrewObjectiveReviewViewModel) receives objects sent with this token.
            // Cleanup unregisters the same token and handler.
            Messenger.Default.Register<CrewObjectiveReviewViewModel>(this, "ReviewObjectivesSaveReviewObjective", AddObjective);
        }

        protected override void Initialise()
        {
            // Built against NavigationContext, like every objective collection in this class.
            _reviewObjectiveList = new SpecialisedObservableCollection<CrewObjectiveReviewViewModel>(NavigationContext);
        }

        public override async Task RefreshAsync(object parameter)
        {
            // If the parameter is not a CrewOnboardParameters, nothing is loaded and the previous
            // state stays in place.
            _parameter = parameter as CrewOnboardParameters;
            if (_parameter != null)
            {
                _vesselId = _parameter.VesselId;
                CrewRank = _parameter.SelectedCrew?.RankShortCode;
                // When SelectedCrew is null, the nullable comparison is false, so status falls to
                // "SIGNED OFF" and the colour on the following line to red.
                CrewStatus = _parameter.SelectedCrew?.SasId == (int)SignStatus.Onboard ? "Onboard".ToUpper() : "Signed Off".ToUpper();
                PCN = _parameter.SelectedCrew?.PcnNumber;
                _setId = _parameter.SelectedCrew?.SetId;
                CrewName = _parameter.SelectedCrew?.CrewFullName;
                _crewId = _parameter.SelectedCrew?.CrewId;
                StatusColor = _parameter.SelectedCrew?.SasId == (int)SignStatus.Onboard ? KPI.Green : KPI.Red;
                SignOnDate = _parameter.SelectedCrew?.SignOnDate;
                // Both lists are emptied before loading, so a refresh never mixes objectives from
                // the previous crew member.
                ObjectiveList = new SpecialisedObservableCollection<CrewObjectiveReviewViewModel>(NavigationContext);
                _reviewObjectiveList.Clear();
                VesselName = _parameter.VesselName;
                IsViewMode = _parameter.IsViewMode;
                // Swaps in a fresh current cancellation token. SaveReviewObjective and PrintAsync
                // use the same slot, so starting one of them affects the token this load holds.
                ReleaseCurrentCancelationToken();
                var ct = CreateCurrentCancelationToken();
                // Statuses are awaited before objectives. Objectives are skipped entirely when no
                // crew id is known.
                await GetStatusList(ct);
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    await GetObjectiveList(ct);
                }
            }
        }

        /// <summary>
        /// Re-evaluates can-execute for save, add and edit. The history command always returns true
        /// and print has no predicate, so neither is refreshed here.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            _addObjectiveCommand?.RaiseCanExecuteChanged();
            _editObjectiveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private bool CanGetObjectiveHistory()
        {
            return true;
        }

        private void GetObjectiveHistory()
        {
            // Passes the current selection's id and description. Either may be null when nothing
            // is selected.
            VMService.ModuleNavigationService.OnboardCrewing.NavigateObjectiveHistoryView(NavigationContext,
                ObjectiveList?.SelectedItem?.CojId,
                ObjectiveList?.SelectedItem?.ObjectiveDescription, _vesselId);
        }

        private void GetDropDownData(CancellationToken token)
        {
            _ = GetStatusList(token);
        }

        private async Task GetStatusList(CancellationToken token)
        {
            try
            {
                // On cancellation the exception is swallowed and StatusList keeps its previous
                // value. Other exceptions propagate to the caller.
                StatusList = await VMService.DataService.CrewOnboardAPI.GetAppraisalAttributeLookup(AppraisalAttributeLookupCode.ReviewStatus, token);
            }
            catch (OperationCanceledException)
            { }
        }

        /// <summary>
        /// Sample values shown only in the designer; the constructor calls this when IsInDesignMode
        /// is true.
        /// </summary>
        private void GetDesignTimeData()
        {
            VesselName = "OCEAN STAR";
            CrewRank = "Fitter";
            CrewStatus = "ONBOARD";
            PCN = "0000ABC00000";
            CrewName = "DOE, JOHN";

            StatusList = new List<MarineLookup>
            {
                new MarineLookup{ Description = "Open" },
                new MarineLookup{ Description = "Completed" },
                new MarineLookup{ Description = "Not Completed" },
            };
        }

        private bool CanEditObjective(object selectedObjective)
        {
            // Editing is allowed only for a selected objective with no history that is still Open
            // and was not added by the office. For example, a Completed or office-added item
            // disables the command.
            return ObjectiveList != null && ObjectiveList.SelectedItem != null && !ObjectiveList.SelectedItem.IsObjectiveHistoryPresent
                && ObjectiveList.SelectedItem.StatusId == EnumsHelper.GetKeyValue(ObjectiveReviewStatus.Open) && !ObjectiveList.SelectedItem.IsAddedByOffice;
        }

        private void AddObjective()
        {
            // Null entity and null id mean the target view starts a new objective. The
            // "ReviewObjectives" tag is passed through to the navigation service.
            VMService.ModuleNavigationService.OnboardCrewing.NavigateToAddObjective(NavigationContext, null, null, "ReviewObjectives");
        }

        private void EditObjective(object selectedObjective)
        {
            CrewObjectiveReviewViewModel objectiveReview = null;
            objectiveReview = selectedObjective as CrewObjectiveReviewViewModel;
            // Passes the entity and the local Id, so the result sent back can be matched in
            // AddObjective by CojId or by Id.
            VMService.ModuleNavigationService.OnboardCrewing.NavigateToAddObjective(NavigationContext, objectiveReview?.Entity, objectiveReview?.Id, "ReviewObjectives");
        }

        private bool CanSave()
        {
            // Save is enabled only after something marked the navigation context dirty, for
            // example AddObjective calling AddIsDirty.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            _ = SaveReviewObjective();
        }

        private async Task GetObjectiveList(CancellationToken token)
        {
            List<CrewObjectiveReview> result = null;
            AddIsBusy();
            try
            {
                // A cancelled load leaves result null, so no items are added, but the filter step
                // below still runs.
                result = await VMService.DataService.VesselOnboardCrewService.GetCrewObjectivesListById(_crewId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Server items are wrapped as existing (not new) and take the team-structure flag
                // from the refresh parameter.
                _reviewObjectiveList.AddRange(result.Select(x => new CrewObjectiveReviewViewModel(x, NavigationContext, false, _vesselId)
                {
                    IsTeamStructureApplicable = _parameter.IsCrewTeamStructureApplicable
                }));
                _reviewObjectiveList.ToList().ForEach(x =>
                {
                    // Keeps a copy of the loaded status in ObjectiveStatusId, and locks
                    // office-added objectives.
                    x.ObjectiveStatusId = x.StatusId;
                    x.IsReviewCompletedCancelled = x.IsReviewCompletedCancelled || x.IsAddedByOffice;
                    // Any property change on an objective re-evaluates the commands, so Save
                    // becomes available as soon as a field is edited.
                    x.PropertyChanged += Objective_PropertyChanged;
                    // Called last for each item, after this loader's own assignments.
                    x.SetStartMarkDirty();
                });
            }

            // Set does nothing when IsOpen is already true, so the filter must be rebuilt directly
            // in that case. Otherwise, setting IsOpen to true rebuilds it through its setter.
            if (IsOpen)
            {
                OnStatusChanged();
            }
            else
            {
                IsOpen = true;
            }
        }

        private void Objective_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void OnStatusChanged()
        {
            // Each call starts from a new collection, so the view is rebuilt rather than edited in
            // place. If the master list is null (after Cleanup), the view stays empty.
            ObjectiveList = new SpecialisedObservableCollection<CrewObjectiveReviewViewModel>(NavigationContext);

            if (_reviewObjectiveList != null)
            {
                if (ObjectiveList == null)
                {
                    ObjectiveList = new SpecialisedObservableCollection<CrewObjectiveReviewViewModel>(NavigationContext);
                }

                // Filters are checked in the order Completed, Open, Cancelled. The first flag that
                // is set wins. For instance, with both IsCompleted and IsOpen true, only Completed
                // objectives are shown.
                if (IsCompleted)
                {
                    ObjectiveList.RemoveRange(_reviewObjectiveList);
                    ObjectiveList.AddRange(_reviewObjectiveList.Where(x => x.StatusId == EnumsHelper.GetKeyValue(ObjectiveReviewStatus.Completed)));
                }
                else if (IsOpen)
                {
                    ObjectiveList.RemoveRange(_reviewObjectiveList);
                    ObjectiveList.AddRange(_reviewObjectiveList.Where(x => x.StatusId == EnumsHelper.GetKeyValue(ObjectiveReviewStatus.Open)));
                }
                else if (IsCancelled)
                {
                    ObjectiveList.RemoveRange(_reviewObjectiveList);
                    ObjectiveList.AddRange(_reviewObjectiveList.Where(x => x.StatusId == EnumsHelper.GetKeyValue(ObjectiveReviewStatus.Cancelled)));
                }
                else
                {
                    // None of the three flags is set, so the view holds every objective in the
                    // master list.
                    ObjectiveList = new SpecialisedObservableCollection<CrewObjectiveReviewViewModel>(NavigationContext, _reviewObjectiveList);
                }
            }

            if (ObjectiveList != null)
            {
                // Selects the first visible objective, or null when the view is empty, so the edit
                // and history commands act on a defined item.
                ObjectiveList.SelectedItem = ObjectiveList.FirstOrDefault();
                if (ObjectiveList.Any())
                {
                    if (IsViewMode)
                    {
                        // In view mode the expression is always true, so every visible objective
                        // is locked. This overrides the lock value set during loading, but only
                        // for objectives in the current view.
                        ObjectiveList.ToList().ForEach(x => x.IsReviewCompletedCancelled = IsViewMode || x.IsAddedByOffice || x.StatusId == EnumsHelper.GetKeyValue(ObjectiveReviewStatus.Completed));
                    }
                    else
                    {
                        // Outside view mode, only office-added or Completed objectives are locked.
                        // An Open objective entered on board stays editable.
                        ObjectiveList.ToList().ForEach(x => x.IsReviewCompletedCancelled = x.IsAddedByOffice || x.StatusId == EnumsHelper.GetKeyValue(ObjectiveReviewStatus.Completed));
                    }
                }

                RaiseCommandChanges();
            }

            // Attached to the collection just built, so changing the selection re-evaluates edit
            // availability.
            ObjectiveList.OnSelectedItemChanged += RaiseOnSelectionChanged;
        }

        private void RaiseOnSelectionChanged(CrewObjectiveReviewViewModel selectedItem)
        {
            RaiseCommandChanges();
        }

        private async Task SaveReviewObjective()
        {
            // Candidates are objectives that are dirty or have no CojId (never saved). Saving also
            // needs a crew id and a set id; otherwise the error alert is shown.
            if (_reviewObjectiveList != null && _reviewObjectiveList.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.CojId))
                && !string.IsNullOrWhiteSpace(_crewId) && !string.IsNullOrWhiteSpace(_setId))
            {
                // All() stops at the first objective whose Validate returns false. When validation
                // fails, no request is sent and no alert is raised here.
                if (_reviewObjectiveList.Where(x => x.IsDirty || string.IsNullOrWhiteSpace(x.CojId)).ToList().All(x => x.Validate()))
                {
                    UpdateResponse<bool> results = null;
                    AddIsBusy();
                    // Replaces the shared current token before the save call, the same slot that
                    // RefreshAsync and PrintAsync use.
                    ReleaseCurrentCancelationToken();
                    var ct = CreateCurrentCancelationToken();
                    try
                    {
                        // Only the candidate objectives' entities are sent, together with the crew
                        // and set ids.
                        SaveCrewObjectiveReviewDetailRequest request = new SaveCrewObjectiveReviewDetailRequest
                        {
                            ObjectiveReviewList = _reviewObjectiveList.Where(x => x.IsDirty || string.IsNullOrWhiteSpace(x.CojId))
                            .Select(x => x.Entity).ToList(),
                            CrewId = _crewId,
                            CrewSetId = _setId
                        };
                        results = await VMService.DataService.VesselOnboardCrewService.SaveCrewObjectiveReviewDetail(request, ct);
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Results stay null after a cancellation as well as after a null reply, and
                    // both cases report failure. On success, the crew list is told to refresh
                    // through the "RefreshCrewList" message before this view closes.
                    if (results != null)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Review objective saved successfully.");
                        Messenger.Default.Send(true, "RefreshCrewList");
                        CloseAfterSave();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Review objective save failed.");
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Review objective save failed.");
            }
        }

        private void AddObjective(CrewObjectiveReviewViewModel objectiveData)
        {
            if (objectiveData != null)
            {
                // Three cases. No CojId and no Id means a brand-new entry. No CojId with an Id
                // updates an unsaved local entry. A CojId updates a saved entry. A CojId with no
                // match, or an Id with no match, changes nothing.
                if (objectiveData.CojId == null)
                {
                    if (!objectiveData.Id.HasValue)
                    {
                        // New entries always start as Open, with the matching description, and are
                        // flagged as new so that Save picks them up.
                        _reviewObjectiveList.Add(new CrewObjectiveReviewViewModel(new CrewObjectiveReview
                        {
                            ObjectiveDescription = objectiveData.ObjectiveDescription,
                            ObjectiveDueDate = objectiveData.ObjectiveDueDate,
                            IsAgreed = objectiveData.IsAgreed,                            
                            StatusId = EnumsHelper.GetKeyValue(ObjectiveReviewStatus.Open),
                            StatusDescription = EnumsHelper.GetDescription(ObjectiveReviewStatus.Open),
                            CreatedBy = objectiveData.CreatedBy,
                            CreatedOn = objectiveData.CreatedOn
                        }, NavigationContext, IsNewItem: true, _vesselId)
                        {
                            // Takes the next sequence number. After two additions `_seqNo` is 2,
                            // and editing the second addition comes back with Id 1.
                            Id = _seqNo,
                            IsTeamStructureApplicable = _parameter.IsCrewTeamStructureApplicable
                        });
                        _seqNo++;
                    }
                    else if (_reviewObjectiveList.Any(x => x.Id == objectiveData.Id))
                    {
                        // Updates only the description, due date and agreed flag. The status and
                        // creator fields keep their stored values.
                        _reviewObjectiveList.ToList().Where(x => x.Id == objectiveData.Id).ToList().ForEach(x =>
                        {
                            x.ObjectiveDescription = objectiveData.ObjectiveDescription;
                            x.ObjectiveDueDate = objectiveData.ObjectiveDueDate;
                            x.IsAgreed = objectiveData.IsAgreed;                            
                        });
                    }
                }
                else if (_reviewObjectiveList.Any(x => x.CojId == objectiveData.CojId))
                {
                    // Saved objectives are matched by CojId, and only the same three fields are
                    // copied.
                    _reviewObjectiveList.ToList().Where(x => x.CojId == objectiveData.CojId).ToList().ForEach(x =>
                    {
                        x.ObjectiveDescription = objectiveData.ObjectiveDescription;
                        x.ObjectiveDueDate = objectiveData.ObjectiveDueDate;
                        x.IsAgreed = objectiveData.IsAgreed;                        
                    });
                }
            }

            // Runs even when objectiveData is null or matched nothing: the context is marked dirty
            // and the filtered view is rebuilt.
            AddIsDirty();
            RaiseCommandChanges();
            OnStatusChanged();
        }

        private void CreateProgess()
        {
            // Creates the indicator only once per print, and hooks completion so that it removes
            // itself.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Completion and the finally block in PrintAsync both call cleanup; the null check in
        /// CleanupProgess makes the second call do nothing.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        private void Print()
        {
            _ = PrintAsync();
        }

        private async Task PrintAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var ct = CreateCurrentCancelationToken();
            try
            {
                // Looks up the report definition by its file-name key from the report enumeration.
                // A null result shows "No details found" instead of exporting.
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.VX_CREW_1_14_OBJECTIVE_REVIEW), ct);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.PDF;
                    // Parameters are matched by substring, and each check is independent, so any
                    // parameter whose name contains a tag receives that value.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() {  _vesselId };
                        }

                        if (reportParameter.ParameterName.Contains("@CrewId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _crewId };
                        }

                        if (reportParameter.ParameterName.Contains("@SET_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _setId };
                        }
                    }                    

                    // The indicator must exist before the export call, because the export receives
                    // Progress directly.
                    CreateProgess();

                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, ct);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }                
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
                // Always detaches and clears the indicator, whether the export finished, was
                // cancelled or found no report.
                CleanupProgess();
            }
        }

        /// <summary>
        /// Unhooks the completion handler before dropping the reference, so the old indicator no
        /// longer calls back into this view model.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        public override void Cleanup()
        {
            // Stops further messenger deliveries to AddObjective once the view model is cleaned
            // up.
            Messenger.Default.Unregister<CrewObjectiveReviewViewModel>(this, "ReviewObjectivesSaveReviewObjective", AddObjective);

            if (_parameter != null)
            {
                _parameter = null;
            }

            if (ObjectiveList != null)
            {
                // Only the current filtered collection is detached here; each item's handlers are
                // removed through the master list below.
                ObjectiveList.OnSelectedItemChanged -= RaiseOnSelectionChanged;
                ObjectiveList.Cleanup();
                ObjectiveList = null;
            }

            if (_reviewObjectiveList != null)
            {
                if (_reviewObjectiveList.Any())
                {
                    // Iterates over a copy of the master list while unhooking property handlers
                    // and cleaning up each objective.
                    _reviewObjectiveList.ToList().ForEach(x =>
                    {
                        x.PropertyChanged -= Objective_PropertyChanged;
                        x.Cleanup();
                    });
                }

                _reviewObjectiveList.Cleanup();
                _reviewObjectiveList.Clear();
                _reviewObjectiveList = null;
            }

            if (StatusList != null)
            {
                StatusList.Clear();
                StatusList = null;
            }

            // For the commands built lazily with ??, clearing the backing fields means a later
            // read of the property creates a new command.
            _addObjectiveCommand = null;
            _editObjectiveCommand = null;
            _saveCommand = null;
            _navigateHistoryCommand = null;
            _printCommand = null;

            base.Cleanup();
        }
    }
}
