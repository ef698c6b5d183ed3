/*
 * Shows the "CHANGE DETAILS" tab for one change request and offers commands to open its approval
 * details or edit it. Refresh stores the tab parameter and starts three loads keyed by its ModId,
 * all sharing one cancellation token: the change record, the status tracker and the user's action
 * rights. Each load sets its own properties when it finishes, in no fixed order. The two commands
 * are created lazily. Their CanExecute checks read the status from the base Parameter and the
 * rights list. RaiseCommandChanges re-evaluates them after Refresh and again once the rights
 * arrive.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using static EvraTo.Framework.ManagementOfChange.ViewModel.Data.Enumeration;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.ChangeDetails
{
    public class BrowseChangeDetailsTabViewModel : TabItemViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        #region Private Fields
        /// <summary>
        /// Action keys returned by the server for this change. It stays null until GetMOCRights
        /// finishes, so Edit stays disabled until then.
        /// </summary>
        private List<string> _availableActionRights;
        private ManagementOfChangeDetailResponseViewModel _parameter;
        private ManagementOfChangeDetailViewModel _managementOfChangeDetail;
        private TaskBreakdownCollectionViewModel _taskBreakdownItems;
        private Stats _initiatedDetail;
        private Stats _changeDetail;
        private RelayCommand _viewDetailsCommand;
        private RelayCommand _editMOCCommand;
        #endregion Private Fields

        #region Public Property
        public ManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set { Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value); }
        }
        public TaskBreakdownCollectionViewModel TaskBreakdownItems
        {
            get { return _taskBreakdownItems; }
            set { Set(() => TaskBreakdownItems, ref _taskBreakdownItems, value); }
        }
        public Stats InitiatedDetail
        {
            get { return _initiatedDetail; }
            set { Set(() => InitiatedDetail, ref _initiatedDetail, value); }
        }
        public Stats ChangeDetail
        {
            get { return _changeDetail; }
            set { Set(() => ChangeDetail, ref _changeDetail, value); }
        }

        public RelayCommand ViewDetailsCommand
        {
            get
            {
                // The command is created on first access. Before that, RaiseCommandChanges has
                // nothing to notify.
                return _viewDetailsCommand
                   ?? (_viewDetailsCommand = new RelayCommand(ViewDetails, CanViewDetails));
            }
        }
        public RelayCommand EditMOCCommand
        {
            get
            {
                return _editMOCCommand
                   ?? (_editMOCCommand = new RelayCommand(EditMOC, CanEditMOC));
            }
        }
        #endregion Public Property

        #region Constructor
        /// <summary>
        /// Run-time constructor. All data stays empty until Refresh is called.
        /// </summary>
        public BrowseChangeDetailsTabViewModel(INavigationContext context) : base(context, "CHANGE DETAILS", true, false)
        { }
        /// <summary>
        /// Design-time constructor. It fills a sample change record and an empty task breakdown
        /// only when IsInDesignMode is true.
        /// </summary>
        public BrowseChangeDetailsTabViewModel() : base(NavigationContext.DesignContext(), "CHANGE DETAILS", true, false)
        {
            if (IsInDesignMode)
            {
                ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(new ManagementOfChangeDetail()
                {
                    IsTemporary = true,
                    ObjectOfChange = "To fix a Pipe with a valve on the gas oil return pipe from AEs to gas oil service tank.",
                    DetailsOfChange = "Plug on the gas oil return pipe to gas oil service tank from AE removed and fitted with a pipe and a valve.",
                    ReasonForChange = "Pipe and valve fitted to facilitate drawing the sample of gas oil return from AEs to check the condition of oil in order to find the HSFO ingress to gas oil in case 3 way valves on the AE fuel oil system leaks.",
                    RequestDate = DateTime.Now,
                    ProposedStartDate = DateTime.Now.AddDays(1),
                    EstimatedEndDate = DateTime.Now.AddDays(15),
                    InitiatedBy = "VESSEL"
                }, NavigationContext.DesignContext());
                TaskBreakdownItems = new TaskBreakdownCollectionViewModel();
            }
        }
        #endregion Constructor
        #region Methods
        public override void Refresh(ManagementOfChangeDetailResponseViewModel parameter)
        {
            // Ids and the vessel are read from _parameter, while the command checks read the
            // status from the base Parameter.
            _parameter = parameter;
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The three loads run at the same time with one token, and Refresh returns before
                // they complete. A later Refresh releases this token and starts a new set of
                // loads.
                var task = Task.WhenAll(GetMocDetailsAsync(_parameter.ModId, token), GetMOCStatusTrackerDetail(_parameter.ModId, token), GetMOCRights(_parameter.ModId, token));
            }
            // Commands are re-evaluated at once against the new status. Edit still waits for the
            // rights list from GetMOCRights.
            RaiseCommandChanges();

        }
        /// <summary>
        /// If the request is cancelled, the previous rights list is kept. CanExecute is raised
        /// again afterwards, so Edit can become enabled once the Submitted key is present.
        /// </summary>
        private async Task GetMOCRights(string modId, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _availableActionRights = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCControlRights(modId, WorkFlowFunctionalityEnum.MOC, token);
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
            RaiseCommandChanges();
        }
        /// <summary>
        /// If the request is cancelled or returns null, InitiatedDetail and ChangeDetail keep their
        /// earlier values. Otherwise both are rebuilt from the tracker entries.
        /// </summary>
        private async Task GetMOCStatusTrackerDetail(string modId, CancellationToken token)
        {
            List<MocStatusDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocStatusTracker(modId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                var StatusTrackerDetail = new SpecialisedObservableCollection<MocStatusDetailViewModel>(NavigationContext, response.Select(x => new MocStatusDetailViewModel(x, NavigationContext, false)));
                if (StatusTrackerDetail != null && StatusTrackerDetail.Any())
                {
                    // InitiatedDetail is rebuilt from the latest Submitted entry on each refresh.
                    // It is left empty when the tracker has no Submitted entry.
                    InitiatedDetail = new Stats(NavigationContext);
                    var submitted = StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Submitted).LastOrDefault();
                    if (submitted != null)
                    {
                        var state = new MocStatusDetailViewModel(submitted.Entity, NavigationContext);
                        InitiatedDetail.Description = state.StatusDescription;
                        InitiatedDetail.ResponsiblePerson = state.UserDisplayName;
                        InitiatedDetail.ResponsibleRole = state.Role;
                        InitiatedDetail.StatusDate = state.UpdatedDate;
                    }
                    // ChangeDetail is cleared on each refresh with tracker data. It is filled
                    // again only for Rejected, Reopened or Closed requests, from the latest
                    // tracker entry with that same status.
                    ChangeDetail = null;
                    MocStatusDetailViewModel changeState = null;
                    TrackerStatus trackerStatus = TrackerStatus.NotStarted;
                    // The request status picks which tracker entry to show and how it is labelled.
                    // Rejected maps to TrackerStatus.Rejected, Reopened to TrackerStatus.Reopened,
                    // and Closed to TrackerStatus.Cancelled.
                    if (Parameter.MocStatusEnum == MOCStatus.Rejected)
                    {
                        // This needs at least one tracker entry with the same
                        // status as the request, or Entity is read from null.
                        changeState = new MocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Rejected).LastOrDefault().Entity, NavigationContext);
                        trackerStatus = TrackerStatus.Rejected;
                    }
                    else if (Parameter.MocStatusEnum == MOCStatus.Reopened)
                    {
                        changeState = new MocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Reopened).LastOrDefault().Entity, NavigationContext);
                        trackerStatus = TrackerStatus.Reopened;
                    }
                    else if (Parameter.MocStatusEnum == MOCStatus.Closed)
                    {
                        changeState = new MocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Closed).LastOrDefault().Entity, NavigationContext);
                        trackerStatus = TrackerStatus.Cancelled;
                    }
                    // For any other status changeState stays null, so ChangeDetail remains null
                    // and the tracker status stays NotStarted.
                    if (changeState != null)
                    {
                        ChangeDetail = new Stats(NavigationContext);
                        ChangeDetail.Description = changeState.StatusDescription;
                        ChangeDetail.ResponsiblePerson = changeState.UserDisplayName;
                        ChangeDetail.ResponsibleRole = changeState.Role;
                        ChangeDetail.StatusDate = changeState.UpdatedDate;
                        ChangeDetail.TrackerStatus = trackerStatus;
                    }
                }
            }
        }
        /// <summary>
        /// On a null or cancelled response, an empty detail view model is created instead, so
        /// ManagementOfChangeDetail is never null after this load. VesselName is then copied from
        /// the selected vessel of _parameter.
        /// </summary>
        private async Task GetMocDetailsAsync(string modId, CancellationToken token)
        {
            ManagementOfChangeDetail response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocDetail(modId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
                ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(response, NavigationContext, false);
            else
                ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(NavigationContext, false);
            ManagementOfChangeDetail.VesselName = _parameter.SelectedVessel.DisplayText;
            ManagementOfChangeDetail.SetStartMarkDirty();
        }

        /// <summary>
        /// Builds the breakdown from the current ManagementOfChangeDetail property and the selected
        /// vessel's Identifier, and replaces any earlier collection.
        /// </summary>
        private void CreateTaskBreakDownList(ManagementOfChangeDetailViewModel managementOfChangeDetail)
        {
            TaskBreakdownItems = new TaskBreakdownCollectionViewModel(ManagementOfChangeDetail, _parameter.SelectedVessel.Identifier, NavigationContext);
        }

        /// <summary>
        /// View Details is available for every status except Pending, and only once a parameter is
        /// set.
        /// </summary>
        private bool CanViewDetails()
        {
            return Parameter != null && Parameter.MocStatusEnum != MOCStatus.Pending;
        }

        /// <summary>
        /// The dialog receives the same ModId and vessel, the tab parameter as SharedObject, and
        /// the status. Its RefreshAsync uses that status to set the approval flag and the title.
        /// </summary>
        private void ViewDetails()
        {
            if (Parameter != null)
                VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationApprovalToProceedDetails(NavigationContext,
                    new ManagementOfChangeParameter() { ModId = _parameter.ModId, SelectedVessel = _parameter.SelectedVessel, SharedObject = _parameter, Status = Parameter.MocStatusEnum });
        }

        /// <summary>
        /// Editing needs all three conditions: the request status is Submitted, the rights have
        /// loaded, and they include the key that EnumsHelper returns for Submitted.
        /// </summary>
        private bool CanEditMOC()
        {
            return Parameter != null && Parameter.MocStatusEnum == MOCStatus.Submitted && _availableActionRights != null && _availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(MOCStatus.Submitted));
        }

        /// <summary>
        /// Opens the add-change screen with IsInEditMode set, for the same ModId and vessel, and
        /// passes the current status along.
        /// </summary>
        private void EditMOC()
        {
            if (_parameter != null)
                VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationAddNewMOC(NavigationContext, new ManagementOfChangeParameter()
                {
                    ModId = _parameter.ModId,
                    SelectedVessel = _parameter.SelectedVessel,
                    SharedObject = _parameter,
                    IsInEditMode = true,
                    Status = _parameter.MocStatusEnum
                });
        }
        /// <summary>
        /// The null checks are needed because each command exists only after its property has been
        /// read once.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_viewDetailsCommand != null)
                _viewDetailsCommand.RaiseCanExecuteChanged();
            if (_editMOCCommand != null)
                _editMOCCommand.RaiseCanExecuteChanged();
        }
        /// <summary>
        /// Each child view model is cleaned up before its reference is dropped. The stored
        /// parameter and the rights list are cleared before base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.Cleanup();
                ManagementOfChangeDetail = null;
            }
            if (InitiatedDetail != null)
            {
                InitiatedDetail.Cleanup();
                InitiatedDetail = null;
            }
            if (ChangeDetail != null)
            {
                ChangeDetail.Cleanup();
                ChangeDetail = null;
            }
            if (TaskBreakdownItems != null)
            {
                TaskBreakdownItems.Cleanup();
                TaskBreakdownItems = null;
            }
            if (_parameter != null)
                _parameter = null;
            if (_availableActionRights != null)
                _availableActionRights = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
