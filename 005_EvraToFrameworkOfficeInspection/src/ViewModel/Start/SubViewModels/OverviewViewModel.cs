/*
 * Backs the summary tab of an office inspection: it loads one inspection with its question
 * answers, findings, defects, onboard senior crew and screening status, and offers commands to
 * edit, close or re-open, and delete it. Refresh takes the selected inspection item and starts
 * GetInspection, which runs the follow-up loads in a fixed order so that the completeness check
 * sees the answers it depends on. Setting the Inspection property raises PropertyChanged, and the
 * handler loads the crew list and screening status and then re-evaluates every command's
 * can-execute state. Close, re-open and delete report back to the host through the optional
 * refresh callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Contracts.Custom.Marine;
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeInspection.ViewModel.Data;
using static EvraTo.Framework.OfficeInspection.ViewModel.Data.Enumerations;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.AddInspections;
using VModels = EvraTo.Framework.Common.Module.ViewModelBase;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;
using EvraTo.Framework.Common.Model.OfficeInspection;
using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// Tab view model for one office inspection item; its commands read Inspection.Entity, so most
    /// of them are enabled only once a loaded inspection with a non-empty InspectionId is present.
    /// </summary>
    public sealed class OverviewViewModel : TabItemViewModel<VModels.OfficeInspectionItemViewModel>
    {
        #region Fields

        /// <summary>
        /// Host callback: DoCloseInspection passes the inspection id after a save attempt, and
        /// DeleteInspectionDetail passes an empty string after a successful delete.
        /// </summary>
        private Action<string> _refreshAction;
        private SpecialisedObservableCollection<OfficeInspectionFindingsDefectDetail> _defectList;
        /// <summary>
        /// The last non-null item given to Refresh, kept so that OnSelected and the edit dialog
        /// callback can reload the same inspection.
        /// </summary>
        private VModels.OfficeInspectionItemViewModel _vesselInspectionItem;
        /// <summary>
        /// Holds the VETTING and REMARK rating rows fetched by GetRiskMatrixAsync; it stays null if
        /// that call is cancelled.
        /// </summary>
        public List<OfficInspectionRiskRatingDetail> _riskMatrix = null;
        public SpecialisedObservableCollection<OfficeInspectionFindingsDefectDetail> DefectList
        {
            get { return _defectList; }
            set { Set(() => DefectList, ref _defectList, value); }
        }

        private SpecialisedObservableCollection<OfficeInspectionOnboardSeniorOfficer> _crewList;
        public SpecialisedObservableCollection<OfficeInspectionOnboardSeniorOfficer> CrewList
        {
            get { return _crewList; }
            set { Set(() => CrewList, ref _crewList, value); }
        }

        /// <summary>
        /// Starts as true; IsEnabledMode is computed from this field each time it is read.
        /// </summary>
        private bool _isReadOnlyMode = true;
        public bool IsReadOnlyMode
        {
            get { return _isReadOnlyMode; }
            set { Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value); }
        }

        public bool IsEnabledMode { get { return !_isReadOnlyMode; } }

        private User _user;
        public User User
        {
            get { return _user; }
            set { Set(() => User, ref _user, value); }
        }

        private InspectionLiteViewModel _inspection;
        public InspectionLiteViewModel Inspection
        {
            get { return _inspection; }
            set { Set(() => Inspection, ref _inspection, value); }
        }

        private DateTime _fromDate;
        public DateTime FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        private DateTime _toDate;
        public DateTime ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        private bool _isInitialInspection;
        public bool IsInitialInspection
        {
            get { return _isInitialInspection; }
            set { Set(() => IsInitialInspection, ref _isInitialInspection, value); }
        }

        private bool _isDetailedInspection;
        public bool IsDetailedInspection
        {
            get { return _isDetailedInspection; }
            set { Set(() => IsDetailedInspection, ref _isDetailedInspection, value); }
        }

        private bool _isExpandedInspection;
        public bool IsExpandedInspection
        {
            get { return _isExpandedInspection; }
            set { Set(() => IsExpandedInspection, ref _isExpandedInspection, value); }
        }

        private bool _isPortStateInspection;
        public bool IsPortStateInspection
        {
            get { return _isPortStateInspection; }
            set { Set(() => IsPortStateInspection, ref _isPortStateInspection, value); }
        }

        /// <summary>
        /// Set by CheckIsInspectionClomplete and required by CanCloseInspection.
        /// </summary>
        private bool _isInspectionClomplete;
        public bool IsInspectionClomplete
        {
            get { return _isInspectionClomplete; }
            set { Set(() => IsInspectionClomplete, ref _isInspectionClomplete, value); }
        }

        /// <summary>
        /// Written as a side effect of CanDeleteInspection, so it follows each can-execute
        /// re-evaluation of the delete command.
        /// </summary>
        private bool _isdeleteVisible;
        public bool IsDeleteVisible
        {
            get { return _isdeleteVisible; }
            set { Set(() => IsDeleteVisible, ref _isdeleteVisible, value); }
        }

        /// <summary>
        /// Lookup of screening statuses, loaded once by the constructor through
        /// GetOMVInspectionStatuses.
        /// </summary>
        private List<Lookup> _inspectionStatuses;
        public List<Lookup> InspectionStatuses
        {
            get { return _inspectionStatuses; }
            set { Set(() => InspectionStatuses, ref _inspectionStatuses, value); }
        }


        /// <summary>
        /// The entry of InspectionStatuses whose Identifier matches the inspection's screening
        /// type; null when there is no screening or no match.
        /// </summary>
        private Lookup _inspectionStatus;
        public Lookup InspectionStatus
        {
            get { return _inspectionStatus; }
            set { Set(() => InspectionStatus, ref _inspectionStatus, value); }
        }

        /// <summary>
        /// Has no setter; GetQuestionAnswerDetails assigns the field and raises the change
        /// notification itself.
        /// </summary>
        private bool _isQuestionSectionVisible;

        public bool IsQuestionSectionVisible
        {
            get { return _isQuestionSectionVisible; }
        }

        private List<VModels.MarineQuestionAnswerDetailResponseViewModel> _questionsList;
        public List<VModels.MarineQuestionAnswerDetailResponseViewModel> QuestionsList
        {
            get { return _questionsList; }
            set
            { Set(() => QuestionsList, ref _questionsList, value); }
        }
        #endregion

        #region Commands

        private RelayCommand<OfficeInspectionFindingsDefectDetail> _viewDefectDetailsCommand;
        public RelayCommand<OfficeInspectionFindingsDefectDetail> ViewDefectDetailsCommand
        {
            // Commands are created on first access and then cached in their fields.
            get { return _viewDefectDetailsCommand ?? (_viewDefectDetailsCommand = new RelayCommand<OfficeInspectionFindingsDefectDetail>(ViewDefectDetails)); }
        }

        private RelayCommand<OfficeInspectionFindingsDefectDetail> _navigateRequisitionCommand;
        public RelayCommand<OfficeInspectionFindingsDefectDetail> NavigateRequisitionCommand
        {
            get { return _navigateRequisitionCommand ?? (_navigateRequisitionCommand = new RelayCommand<OfficeInspectionFindingsDefectDetail>(NavigateRequisition)); }
        }

        private RelayCommand _editInspectionCommand;
        public RelayCommand EditInspectionCommand
        {
            get
            {
                return _editInspectionCommand
                    ??
                        (_editInspectionCommand =
                            new RelayCommand(EditInspection, CanEditInspection));
            }
        }

        private RelayCommand _closeInspectionCommand;
        public RelayCommand CloseInspectionCommand
        {
            get
            {
                return _closeInspectionCommand
                    ??
                        (_closeInspectionCommand =
                            new RelayCommand(() => { var t = CloseInspection(); }, CanCloseInspection));
            }
        }

        private RelayCommand _deleteInspectionCommand;
        public RelayCommand DeleteInspectionCommand
        {
            get
            {
                return _deleteInspectionCommand
                    ??
                        (_deleteInspectionCommand =
                            new RelayCommand(DeleteInspection, CanDeleteInspection));
            }
        }

        private RelayCommand _editQuestionsCommand;
        public RelayCommand EditQuestionsCommand
        {
            get
            {
                return _editQuestionsCommand
                    ??
                        (_editQuestionsCommand =
                            new RelayCommand(EditInspection, CanEditQuestions));
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Starts the user and status lookups without awaiting them, and sets a blank Inspection
        /// before subscribing to PropertyChanged, so this placeholder does not trigger the crew and
        /// screening loads.
        /// </summary>
        public OverviewViewModel(INavigationContext context)
            : base(context, "SUMMARY", true)
        {
            IsExpandedInspection = true;
            GetUser();
            Inspection = new InspectionLiteViewModel(new Inspection(), context);
            GetOMVInspectionStatuses();
            PropertyChanged += OverviewViewModel_PropertyChanged;
        }

        /// <summary>
        /// Same setup as the main constructor, plus the callback used after close, re-open and
        /// delete.
        /// </summary>
        public OverviewViewModel(INavigationContext context, Action<string> refreshAction) : this(context)
        {
            _refreshAction = refreshAction;
        }

        /// <summary>
        /// Runs on every property change of this view model, including the flags set during
        /// loading, so the command states below are re-evaluated whenever any bound value changes.
        /// </summary>
        private async void OverviewViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Inspection":
                    if (Inspection != null)
                        await GetCrewList();

                    // The screening status is fetched only for inspection type ids "17" and "62",
                    // and only once the status lookup is present to match it against.
                    if (InspectionStatuses != null && _inspection != null && (_inspection.Entity.InspectionTypeId == "17" || _inspection.Entity.InspectionTypeId=="62"))
                        await GetScreeningStatus(_inspection.Entity.InspectionId);
                    break;
                // Covers the case where the status lookup arrives after the inspection, so the
                // match still happens whichever load finishes last.
                case "InspectionStatuses":
                    if (InspectionStatuses != null && _inspection != null && (_inspection.Entity.InspectionTypeId == "17" || _inspection.Entity.InspectionTypeId == "62"))
                        await GetScreeningStatus(_inspection.Entity.InspectionId);
                    break;
            }
            EditInspectionCommand.RaiseCanExecuteChanged();
            CloseInspectionCommand.RaiseCanExecuteChanged();
            DeleteInspectionCommand.RaiseCanExecuteChanged();
            if (EditQuestionsCommand != null)
            {
                EditQuestionsCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Parameterless constructor for the designer: outside design mode it returns right after
        /// the base call and leaves every property at its default.
        /// </summary>
        public OverviewViewModel()
            : base(DefaultNavigationContext.DesignContext(), "", true)
        {
            if (!IsInDesignMode)
                return;

            IsReadOnlyMode = true;
            IsPortStateInspection = false;
            Inspection = new InspectionLiteViewModel(new Inspection(), NavigationContext) { IsOMVVisible = true, IsPSCVisible = true };
            IsExpandedInspection = true;
        }

        #endregion

        /// <summary>
        /// Awaits the risk rating rows before the base initialisation runs, so they are already in
        /// _riskMatrix afterwards unless the call was cancelled.
        /// </summary>
        public override async void Initialise()
        {
            await GetRiskMatrixAsync();
            base.Initialise();
        }
        /// <summary>
        /// The busy counter is incremented before the call and decremented in finally, so it stays
        /// balanced on success, cancellation or any other exception.
        /// </summary>
        private async Task GetRiskMatrixAsync()
        {
            AddIsBusy();
            try
            {
                IOfficeInspectionServiceCoreAPI serviceInspection = VMService.DataService.OfficeInspectionService;
                List<RiskRatingType> type = new List<RiskRatingType>();
                type.Add(RiskRatingType.VETTING);
                type.Add(RiskRatingType.REMARK);
                _riskMatrix = await serviceInspection.GetRiskRatingDetail(type, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Reloads the last item on every selection of the tab; before any Refresh with an item
        /// this passes null, which resets Inspection to a blank placeholder.
        /// </summary>
        protected override void OnSelected()
        {
            Refresh(_vesselInspectionItem);
            base.OnSelected();
        }

        /// <summary>
        /// A null parameter only replaces Inspection with an empty placeholder; the stored item,
        /// the flags and the base refresh are left untouched.
        /// </summary>
        public override void Refresh(VModels.OfficeInspectionItemViewModel parameter)
        {
            if (parameter == null)
            {
                Inspection = new InspectionLiteViewModel(new Inspection(), NavigationContext);
                return;
            }

            _vesselInspectionItem = parameter;

            AddIsBusy();
            // GetInspection is started and not awaited, so the busy marker around it covers only
            // its synchronous start; the defect load inside it adds its own busy marker.
            if (_vesselInspectionItem.Entity != null)
                GetInspection(_vesselInspectionItem.Entity.InspectionId);
            IsPortStateInspection = false;
            // For port state control items the flags are forced to this combination; for other
            // types IsPortStateInspection is reset to false and the other three flags keep their
            // values.
            if (_vesselInspectionItem.InspectionType == InspectionTypes.PortStateControl)
            {
                IsPortStateInspection = true;
                IsInitialInspection = false;
                IsDetailedInspection = false;
                IsExpandedInspection = true;
            }

            RemoveIsBusy();

            base.Refresh(_vesselInspectionItem);
        }

        /// <summary>
        /// The token obtained here is not passed on; User is assigned when the session lookup
        /// completes, and the constructor does not wait for it.
        /// </summary>
        private async Task GetUser()
        {
          var token = GetCurrentCancellationToken();

            User = await VMService.UserSessionData.GetCurrentUser();
        }

        /// <summary>
        /// Matches on the role description text against the enum member name, so a role stored with
        /// any other spelling does not count; returns false while User is still null.
        /// </summary>
        private bool IsUserInRole(UserSecurityRole role)
        {
            if (User != null)
            {
                return User.Roles.Where(x => x.RoleDescription == role.ToString()).Any();
            }
            return false;
        }

        /// <summary>
        /// Opens the add/edit inspection dialog for the current entity, with RefreshSummary as the
        /// callback that reloads this tab with the stored item.
        /// </summary>
        private void EditInspection()
        {
            var pams = new AddInspectionParameters(Inspection.Entity, RefreshSummary);
            var pamOvers = new ParameterOverrides { { "parameters", pams } };
            VMService.DialogService.ShowInContext("OfficeInspection", "OfficeInspectionAddInspectionView", pamOvers, NavigationContext);
        }

        /// <summary>
        /// Editing needs the module security permission and a loaded, saved inspection that is not
        /// closed; once DateClosed is set this returns false.
        /// </summary>
        private bool CanEditInspection()
        {
            return Inspection != null && VMService.ModuleService.GetSecurityKey("OfficeInspection", "BBF9CE7E-52AE-45EB-A496-101FF534030B").Permission &&
                    Inspection.Entity != null && !string.IsNullOrEmpty(Inspection.Entity.InspectionId) && !Inspection.Entity.DateClosed.HasValue;
        }

        /// <summary>
        /// Opens the defect editor for the chosen defect on the inspection's vessel, using the
        /// configured defect form name or "Technical Defect" when the settings or that name are
        /// missing or blank.
        /// </summary>
        private void ViewDefectDetails(OfficeInspectionFindingsDefectDetail selectedDefect)
        {
            VMService.ModuleNavigationService.DefectManager.NavigateAddEditDefect(NavigationContext, ID, null, null, _inspection.Entity.VesselId, null, selectedDefect.DefectId,
           VMService.ModuleService.GlobalSettings == null || string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.DefectFormName) ? "Technical Defect" : VMService.ModuleService.GlobalSettings.DefectFormName, null, false, true, null, null, false, false, false);
        }

        /// <summary>
        /// Maps the selected defect onto a work basket item (id, title, priority, account code) for
        /// the requisition navigation; a null selection does nothing.
        /// </summary>
        private void NavigateRequisition(OfficeInspectionFindingsDefectDetail selectedDefect)
        {
            if (selectedDefect != null)
            {
                DefectWorkBasketResponse defectItem = new DefectWorkBasketResponse()
                {
                    DwoId = selectedDefect.DefectId,
                    DefectName = selectedDefect.DefectTitle,
                    Priority = selectedDefect.Priority,
                    AccountCode = selectedDefect.AccCode
                };
                VMService.ModuleNavigationService.DefectManager.NavigateRequisition(this.NavigationContext, defectItem, Inspection.Entity.VesselId);
            }
        }

        /// <summary>
        /// Closed inspections count as complete in CheckIsInspectionClomplete, so this stays true
        /// for them and the same command then offers re-opening.
        /// </summary>
        private bool CanCloseInspection()
        {
            return Inspection != null && VMService.ModuleService.GetSecurityKey("OfficeInspection", "9BC19631-0B52-44F5-8355-3F55E788C061").Permission &&
                !string.IsNullOrEmpty(Inspection.Entity.InspectionId) && IsInspectionClomplete;
        }

        /// <summary>
        /// For an open inspection it loads the findings and calls the inspection complete only when
        /// every finding has DateCleared: with 5 findings and 3 cleared, total 5 differs from
        /// complete 3 and the result is false; with no findings, 0 equals 0 and the result is true.
        /// </summary>
        private async Task CheckIsInspectionClomplete()
        {
            if (Inspection != null && Inspection.Entity != null && !Inspection.Entity.DateClosed.HasValue)
            {
                var token = GetCurrentCancellationToken();
                // On cancellation the flag keeps its previous value, although the question check
                // below still runs.
                try
                {
                 var result = await VMService.DataService.OfficeInspectionService.GetInspectionFindingsByInspectionId(Inspection.Entity.InspectionId, token);
                    if (result != null)
                    {
                        var total = result.Count;
                        var complete = result.Where(x => x.DateCleared.HasValue).Count();
                        IsInspectionClomplete = total == complete;
                    }
                    else
                    {
                        IsInspectionClomplete = false;
                    }
                }
                catch (OperationCanceledException) { }
            }
            else
            {
                // Closed inspections are treated as complete; a null inspection or entity counts
                // as incomplete.
                if (Inspection != null && Inspection.Entity != null && Inspection.Entity.DateClosed.HasValue)
                    IsInspectionClomplete = true;
                else
                    IsInspectionClomplete = false;
            }

            // When question answers are loaded, a complete result is kept only if every answer's
            // IsValid is true; an empty or missing question list leaves the result as it is.
            if (QuestionsList != null && QuestionsList.Any() && IsInspectionClomplete)
            {
                IsInspectionClomplete = QuestionsList.All(x => x.IsValid);
            } 
        }

        /// <summary>
        /// Chooses the verb from DateClosed, so an already closed inspection is re-opened by the
        /// same command.
        /// </summary>
        private async Task CloseInspection()
        {
            var action = Inspection.Entity.DateClosed.HasValue ? "re-open" : "close";
            // Closing an OMV-type inspection is refused while the screening status is missing or
            // is neither Accepted nor Rejected; re-opening is never blocked here.
            if (!string.IsNullOrWhiteSpace(action) && action == "close"  && Inspection != null && Inspection.Entity != null && Inspection.Entity.InspectionTypeId == EnumsHelper.GetKeyValue(InspectionTypes.OmvInspection) && 
                (InspectionStatus == null || (InspectionStatus != null && InspectionStatus.Identifier != EnumsHelper.GetKeyValue(InspectionScreeningStatus.Accepted)&& 
                InspectionStatus.Identifier != EnumsHelper.GetKeyValue(InspectionScreeningStatus.Rejected))))
            {
                VMService.DialogService.Alert("Inspection cannot be closed in Pending state.");
                return;
            }
            // The save happens only in the confirmation callback; DoCloseInspection receives the
            // dialog result and ignores anything but true.
            VMService.DialogService.Confirm(string.Format("Are you sure you want to {0} this inspection?", action), b => { DoCloseInspection(b); });

            
        }

        /// <summary>
        /// Toggles DateClosed (null to the current local time, or back to null), saves the whole
        /// entity and reports the outcome.
        /// </summary>
        private async Task DoCloseInspection(bool? closed)
        {
            if (closed != true)
                return;

            string action = "";

            // The date is changed on the entity before the save; if the save fails, the entity
            // keeps the changed value.
            if (Inspection.Entity.DateClosed != null)
            {
                action = "re-opened";
                Inspection.Entity.DateClosed = null;
            }
            else
            {
                action = "closed";
                Inspection.Entity.DateClosed = DateTime.Now;             
            }          

            var success = await CallInspectionSave();
            if (success)
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("Inspection {0} successfully.", action));
            else
                VMService.DialogService.AlertOnUI(MessageType.Error, "Inspection failed to save.");

            // The callback runs after both success and failure, with the inspection id so the host
            // can reload it.
            if (_refreshAction != null)
                _refreshAction(Inspection.Entity.InspectionId);
        }

        #region Delete Inspection

        /// <summary>
        /// Asks for confirmation and starts the delete only when the dialog returns true.
        /// </summary>
        public void DeleteInspection()
        {
            VMService.DialogService.Confirm("Are you sure you want to delete the inspection?", result =>
            {
                if (result.HasValue && result.Value)
                {
                    var res = DeleteInspectionDetail();
                }
            });
        }
        /// <summary>
        /// Success requires a response with at least one affected record; a null response or zero
        /// records is reported as a failure.
        /// </summary>
        private async Task DeleteInspectionDetail()
        {
            if (Inspection == null)
                return;

            var token = new CancellationToken();
            try
            {
                var response = await VMService.DataService.OfficeInspectionService.DeleteInspection(Inspection.Entity, token);
                if (response != null && response.RecordsAffected > 0)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Inspection deleted successfully.");
                    // An empty id is passed because the deleted inspection can no longer be
                    // selected.
                    if (_refreshAction != null)
                        _refreshAction("");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Inspection failed to delete.");
                }
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Delete needs the module permission and a saved inspection; the result is copied into
        /// IsDeleteVisible for the view.
        /// </summary>
        public bool CanDeleteInspection()
        {
            IsDeleteVisible = Inspection != null && VMService.ModuleService.GetSecurityKey("OfficeInspection", "0F7FA7F4-EAA7-43C1-A5D7-8C2DE4DAD1F5").Permission &&
                !string.IsNullOrEmpty(Inspection.Entity.InspectionId);
            return IsDeleteVisible;
        }
        #endregion

        /// <summary>
        /// Callback for the edit dialog; the argument is ignored and the stored item is reloaded.
        /// </summary>
        private void RefreshSummary(object param)
        {
            Refresh(_vesselInspectionItem);
        }

        /// <summary>
        /// Clears Inspection first, which raises PropertyChanged with a null value, then loads the
        /// entity and the dependent data in order: question answers before the completeness check,
        /// because that check reads QuestionsList, and defects last.
        /// </summary>
        private async Task GetInspection(string inspectionId)
        {
            if (Inspection != null)
                Inspection = null;

            var token = new CancellationToken();
            try
            {
                // A null result leaves Inspection null; the later steps then skip their work,
                // except GetDefectListAsync, which reads Inspection.Entity directly.
                var inspection = await VMService.DataService.OfficeInspectionService.GetInspectionByInspectionId(inspectionId, token);
                if (inspection != null)
                    Inspection = new InspectionLiteViewModel(inspection, NavigationContext);
            }
            catch (OperationCanceledException) { }
            await GetQuestionAnswerDetails();
            await CheckIsInspectionClomplete();

            if (Inspection != null && Inspection.Entity != null && !string.IsNullOrWhiteSpace(Inspection.Entity.InspectionId))
            {
                // A null destination port marks the inspection as in port; any destination port
                // marks it as at sea.
                Inspection.IsPortChecked = Inspection.Entity.ToPortId == null;
                Inspection.IsAtSeaChecked = Inspection.Entity.ToPortId != null;
            }
            await GetDefectListAsync();

         
        }

        /// <summary>
        /// Clears the existing defect collection in place, then replaces it only when the service
        /// returns at least one row; an empty or cancelled result leaves the cleared (or null)
        /// collection bound.
        /// </summary>
        private async Task GetDefectListAsync()
        {
            #region RemoveExisting
            if (DefectList != null && DefectList.Any())
            {
                // Cleanup runs before Clear so that the items are still in the collection when it
                // runs.
                DefectList.Cleanup();
                DefectList.Clear();
            }
            #endregion
     
            List<OfficeInspectionFindingsDefectDetail> defectList = null;
            AddIsBusy();
            try
            {
                defectList = await VMService.DataService.OfficeInspectionService.GetInspectionFindingsAndDefectDetails(new OfficeInspectionDefectRequest { VesselId = Inspection.Entity.VesselId,InspectionId=Inspection.Entity.InspectionId}, GetCurrentCancellationToken());

            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
            if (defectList != null && defectList.Any())
            {
                this.DefectList = new SpecialisedObservableCollection<OfficeInspectionFindingsDefectDetail>(NavigationContext, defectList);
            }
        }


        private async Task SetActualRiskDetails()
        {
            List<InspectionFindingLite> findingsList = null;
            
            AddIsBusy();
            try
            {
                findingsList = await VMService.DataService.OfficeInspectionService.GetInspectionFindingOtherDetail(Inspection.Entity.InspectionId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }


            if (findingsList != null && findingsList.Any(x => !string.IsNullOrWhiteSpace(x.ActualRiskId)) && _riskMatrix != null && _riskMatrix.Any())
            {
                int riskSum = 0;
              findingsList.Where(x => !string.IsNullOrWhiteSpace(x.ActualRiskId)).ToList().ForEach(x =>
              {
                 
                  var risk = _riskMatrix.FirstOrDefault(y => y.RitId == x.ActualRiskId && y.RiskRatingType == EnumsHelper.GetKeyValue(RiskRatingType.REMARK));
                  if (risk != null)
                  {
                      riskSum = risk.StartRange + riskSum;
                  }
              });
                var inspectionRisk = _riskMatrix.FirstOrDefault(y => y.RiskRatingType == EnumsHelper.GetKeyValue(RiskRatingType.VETTING) && riskSum >= y.StartRange && riskSum <= y.EndRange);
                if (inspectionRisk != null)
                {
                
                    if (inspectionRisk.RitId == EnumsHelper.GetKeyValue(RiskRatingMatrixEnum.MEDIUM) && findingsList.Any(x => !string.IsNullOrWhiteSpace(x.ActualRiskId)))
                    {//Medium to High rule
                        if (CheckChapterOfHigherRisk(findingsList))
                            inspectionRisk = _riskMatrix.FirstOrDefault(x => x.RitId == EnumsHelper.GetKeyValue(RiskRatingMatrixEnum.HIGH));

                    }
                    else if (inspectionRisk.RitId == EnumsHelper.GetKeyValue(RiskRatingMatrixEnum.HIGH) && findingsList.Any(x => !string.IsNullOrWhiteSpace(x.ActualRiskId)))
                    {//Negative Rule
                        if (findingsList.Where(x => !string.IsNullOrWhiteSpace(x.ActualRiskId) && x.ActualRiskId == EnumsHelper.GetKeyValue(RiskRatingEnum.X)).Count() >= 3 ||
                            CheckChapterOfHigherRisk(findingsList))
                            inspectionRisk = _riskMatrix.FirstOrDefault(x => x.RitId == EnumsHelper.GetKeyValue(RiskRatingMatrixEnum.SHIP_POSITION_DANGEROUSFORSHIPSECURITY));

                    }
                    if (inspectionRisk != null)
                    {
                        this.Inspection.ActualRisk = riskSum.ToString() + " - " + inspectionRisk.RiskRatingDescription;
                        this.Inspection.ActionRequired = inspectionRisk.Action;
                    }
                  
                }
            }

        }

        private bool CheckChapterOfHigherRisk(List<InspectionFindingLite> findingsList)
        {
            bool isHigherRisk = false;


            findingsList.Where(z => !string.IsNullOrWhiteSpace(z.ActualRiskId)).GroupBy(x => x.ChapterNumber).ToList().ForEach(finding =>
            {
                var findingRisiksum = 0;
                foreach (var item in finding)
                {


                    var risk = _riskMatrix.FirstOrDefault(y => y.RitId == item.ActualRiskId && y.RiskRatingType == EnumsHelper.GetKeyValue(RiskRatingType.REMARK));
                    if (risk != null)
                    {
                        findingRisiksum = risk.StartRange + findingRisiksum;
                    }
                }
                if (findingRisiksum > 10)
                {
                    isHigherRisk = true;
                }
            });
            
            return isHigherRisk;
        }
      
        /// <summary>
        /// Needs a start date; the period ends at EndDate when present, otherwise it covers the
        /// start date only.
        /// </summary>
        private async Task GetCrewList()
        {
            if (Inspection == null || Inspection.Entity == null || Inspection.Entity.FromDate == null)
                return;

            var token = new CancellationToken();
            try
            {
                // Cleared before the request, so a cancelled or null result leaves CrewList null
                // rather than showing the crew of a previous inspection.
                CrewList = null;
                SeniorCrewInPeriodRequest request = new SeniorCrewInPeriodRequest
                {
                    VesselId = Inspection.Entity.VesselId,
                    FromDate = Inspection.Entity.FromDate.Value,
                    ToDate = Inspection.Entity.EndDate.HasValue ? Inspection.Entity.EndDate.Value : Inspection.Entity.FromDate.Value
                };

             var crewList = await VMService.DataService.OfficeInspectionService.GetVesselSeniorCrewInPeriod(request, token);

                if (crewList != null)
                    CrewList = new SpecialisedObservableCollection<OfficeInspectionOnboardSeniorOfficer>(crewList);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Fills the status lookup once; assigning InspectionStatuses raises PropertyChanged, which
        /// can trigger the screening status match.
        /// </summary>
        private async Task GetOMVInspectionStatuses()
        {
            var token = new CancellationToken();

            AddIsBusy();
            try
            {
                InspectionStatuses = await VMService.DataService.OfficeInspectionService.GetOMVInspectionActionType(true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Matches the screening's ScreeningTypeId against the lookup Identifier; no screening, an
        /// empty lookup or no matching identifier leaves InspectionStatus null.
        /// </summary>
        private async Task GetScreeningStatus(string inspectionId)
        {
            var token = new CancellationToken();
            try
            {
                var screenings = await VMService.DataService.OfficeInspectionService.GetScreeningDetailForOmvInspection(inspectionId, token);
                if (screenings != null && InspectionStatuses != null && InspectionStatuses.Any())
                {
                    var screeningTypeId = screenings.ScreeningTypeId;
                    InspectionStatus = InspectionStatuses.Where(x => x.Identifier == screeningTypeId).FirstOrDefault();
                }
                else
                {
                    InspectionStatus = null;
                }
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Any non-null Result from the save counts as success; what Result contains is not read.
        /// </summary>
        private async Task<bool> CallInspectionSave()
        {
            var token = new CancellationToken();

            try
            {
                var result = await VMService.DataService.OfficeInspectionService.SaveOfficeInspection(Inspection.Entity, token);
                // A null result or cancellation yields false.
                if (result == null || result.Result == null)
                    return false;

                return true;
            }
            catch (OperationCanceledException)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the request from the inspection: VrpId receives the inspection type id and VstId
        /// the inspection id. A fresh current cancellation token is created for this call.
        /// </summary>
        private async Task GetQuestionAnswerDetails()
        {
            if (Inspection != null && Inspection.Entity != null)
            {
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                List<MarineQuestionAnswerDetailResponse> result = null;
                var request = new EvraTo.Contracts.Custom.Inspections.InspectionQuestionAnswerDetailRequest()
                {
                    VesselId = Inspection.Entity.VesselId,
                    VrpId = Inspection.Entity.InspectionTypeId,
                    VstId = Inspection.Entity.InspectionId
                };

                try
                {
                    if (request != null)
                    {
                        result = await VMService.DataService.VesselServiceCoreAPI.GetInspectionQuestionAnswerDetails(request, cancelToken);
                    }
                }
                catch (OperationCanceledException)
                {
                }

                // Any returned rows make the question section visible and are wrapped in item view
                // models for the inspection's vessel and type; a null, empty or cancelled result
                // sets QuestionsList to null.
                if (result != null && result.Any())
                {
                    _isQuestionSectionVisible = true;
                    RaisePropertyChanged(() => IsQuestionSectionVisible);
                    QuestionsList = new List<VModels.MarineQuestionAnswerDetailResponseViewModel>( result.Select(x => new VModels.MarineQuestionAnswerDetailResponseViewModel(this.NavigationContext, x, Inspection.Entity.VesselId, Inspection.Entity.InspectionType, true)));
                }
                else
                {
                    QuestionsList = null;
                }
            }
        }

        /// <summary>
        /// Question editing reuses the inspection edit rules and also needs at least one loaded
        /// question.
        /// </summary>
        private bool CanEditQuestions()
        {
            return CanEditInspection() && QuestionsList != null && QuestionsList.Any();
        }

        /// <summary>
        /// Releases the child view models and collections through their own Cleanup before the base
        /// cleanup; the cached commands are dropped so they would be rebuilt on the next access.
        /// </summary>
        public override void Cleanup()
        {
            _editInspectionCommand = null;
            _closeInspectionCommand = null;
            if (Inspection != null)
            {
                Inspection.Cleanup();
                Inspection = null;
            }
            if (CrewList != null)
            {
                CrewList.Cleanup();
                CrewList = null;
            }
            if(_questionsList != null)
            {
                _questionsList.Clear();
                _questionsList = null;
            }
            _editQuestionsCommand = null;
            base.Cleanup();
        }
    }
}
