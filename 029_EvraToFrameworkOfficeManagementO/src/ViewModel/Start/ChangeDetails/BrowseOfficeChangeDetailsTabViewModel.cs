using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using static EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.Enumeration;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.ChangeDetails
{
    /// <summary>
    /// ViewModel handling the Change Details tab.
    /// </summary>
    public class BrowseOfficeChangeDetailsTabViewModel : TabItemViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        #region Private Members

        /// <summary>
        /// The field holding the Availability of Action Rights
        /// </summary>
        private List<string> _availableActionRights;

        /// <summary>
        /// The field indicates the parameter.
        /// </summary>
        private OfficeManagementOfChangeDetailResponseViewModel _parameter;

        /// <summary>
        /// The backing field for ManagementOfChangeDetail property
        /// </summary>
        private OfficeManagementOfChangeDetailViewModel _managementOfChangeDetail;

        /// <summary>
        /// The backing field for TaskBreakdownItems property
        /// </summary>
        private TaskBreakdownCollectionViewModel _taskBreakdownItems;

        /// <summary>
        /// Indicates the details of status tracker initiated.
        /// </summary>
        private Stats _initiatedDetail;

        /// <summary>
        /// Indicates the details of final status tracker.
        /// </summary>
        private Stats _changeDetail;

        /// <summary>
        /// The command that triggers browsing the details
        /// </summary>
        private RelayCommand _viewDetailsCommand;

        /// <summary>
        /// The command that triggers editing the Details
        /// </summary>
        private RelayCommand _editMOCCommand;

        #endregion Private Members

        #region Public Properties

        /// <summary>
        /// Gets or sets the management of change detail
        /// </summary>
        public OfficeManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get
            {
                return _managementOfChangeDetail;
            }
            set
            {
                Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value);
            }
        }

        /// <summary>
        /// Gets or sets the task breakdown items
        /// </summary>
        public TaskBreakdownCollectionViewModel TaskBreakdownItems
        {
            get
            {
                return _taskBreakdownItems;
            }
            set
            {
                Set(() => TaskBreakdownItems, ref _taskBreakdownItems, value);
            }
        }

        /// <summary>
        /// Gets or sets the status tracker detail of the initiation of the Office Manangement of Change
        /// </summary>
        public Stats InitiatedDetail
        {
            get
            {
                return _initiatedDetail;
            }
            set
            {
                Set(() => InitiatedDetail, ref _initiatedDetail, value);
            }
        }

        /// <summary>
        /// Gets or sets the status tracker detail of the Office Manangement of Change being Rejected, Reopened or Cancelled
        /// </summary>
        public Stats ChangeDetail
        {
            get
            {
                return _changeDetail;
            }
            set
            {
                Set(() => ChangeDetail, ref _changeDetail, value);
            }
        }

        /// <summary>
        /// Gets the command that triggers viewing the detail in the corresponding module.
        /// </summary>
        public RelayCommand ViewDetailsCommand
        {
            get
            {
                // Created on first access. RaiseCommandChanges skips the command until then.
                return _viewDetailsCommand ?? (_viewDetailsCommand = new RelayCommand(ViewDetails, CanViewDetails));
            }
        }

        /// <summary>
        /// Gets the command that triggers editing the MOC.
        /// </summary>
        public RelayCommand EditMOCCommand
        {
            get
            {
                return _editMOCCommand ?? (_editMOCCommand = new RelayCommand(EditMOC, CanEditMOC));
            }
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="BrowseOfficeChangeDetailsTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The navigation context.</param>
        public BrowseOfficeChangeDetailsTabViewModel(INavigationContext context) : base(context, "CHANGE DETAILS", true, false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BrowseOfficeChangeDetailsTabViewModel"/> class.
        /// </summary>
        public BrowseOfficeChangeDetailsTabViewModel() : base(NavigationContext.DesignContext(), "CHANGE DETAILS", true, false)
        {
            // Sample data for the designer only. The parameterless constructor otherwise leaves
            // every property unset.
            if (IsInDesignMode)
            {
                ManagementOfChangeDetail = new OfficeManagementOfChangeDetailViewModel(new OfficeManagementOfChangeDetail
                {
                    IsTemporary = true,
                    ObjectOfChange = "To fix a Pipe with a valve on the gas oil return pipe from AEs to gas oil service tank.",
                    DetailsOfChange = "Plug on the gas oil return pipe to gas oil service tank from AE removed and fitted with a pipe and a valve.",
                    ReasonForChange = "Pipe and valve fitted to facilitate drawing the sample of gas oil return from AEs to check the condition of oil in order to find the HSFO ingress to gas oil in case 3 way valves on the AE fuel oil system leaks.",
                    RequestDate = System.DateTime.Now,
                    ProposedStartDate = System.DateTime.Now.AddDays(1),
                    EstimatedEndDate = System.DateTime.Now.AddDays(15),
                    InitiatedBy = "VESSEL"
                }, NavigationContext.DesignContext());
                TaskBreakdownItems = new TaskBreakdownCollectionViewModel();
            }
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(OfficeManagementOfChangeDetailResponseViewModel parameter)
        {
            // Stored even when it is null or has no ModId. In that case no loads start, but the
            // command states are still re-evaluated.
            _parameter = parameter;
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId))
            {
                // Signals any loads still running from an earlier refresh, so their late results
                // are discarded as cancelled.
                ReleaseCurrentCancelationToken();

                //Get the cancelationtoken for the current Refresh
                var token = CreateCurrentCancelationToken();
                // The detail, status tracker and rights loads run concurrently, and each sets its
                // own properties when it completes. Refresh returns before they finish, so the
                // command states depend on GetMOCRights raising them again.
                var ts = Task.WhenAll(GetMocDetailsAsync(_parameter.ModId, token), GetMOCStatusTrackerDetail(_parameter.ModId, token), GetMOCRights(_parameter.ModId, token));
            }
            // Re-evaluates the commands right away against the new Parameter. The rights list may
            // still hold the previous change's values at this point.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Gets a value indicating whether the command to edit data can be executed.
        /// </summary>
        /// <returns>If true the command can be executed, false otherwise.</returns>
        private bool CanEditMOC()
        {
            // Editing needs all three conditions: the module security permission, a status earlier
            // than InProgress, and a rights list that contains the key value of MOCStatus.Closed.
            // A null rights list (not loaded yet, or cancelled) always disables editing.
            return VMService.ModuleService.GetSecurityKey("OfficeManagementOfChange", "D440C125-98BF-4385-8A88-4AF5ACE94435").Permission &&
                Parameter is not null && Parameter.MocStatusEnum < MOCStatus.InProgress &&
                _availableActionRights is not null && _availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(MOCStatus.Closed));
        }

        /// <summary>
        /// Gets the action rights
        /// </summary>
        /// <param name="modId">The ModId </param>
        /// <param name="token">The Cancellation Token</param>
        /// <returns>Task that represents the asynchronous retrieval of the action rights</returns>
        private async Task GetMOCRights(string modId, CancellationToken token)
        {
            // AddIsBusy and RemoveIsBusy are not in a finally block here. A non-cancellation
            // exception would leave the busy state set.
            AddIsBusy();
            try
            {
                // On cancellation the earlier rights list is kept, not cleared.
                _availableActionRights = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCControlRights(modId,
                    WorkFlowFunctionalityEnum.OfficeChangeManagement, token);
            }
            catch(System.OperationCanceledException) 
            { }
            RemoveIsBusy();
            // Raised again once the rights arrive, because CanEditMOC depends on them and
            // Refresh's own raise runs before they are loaded.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Gets the status tracker detail.
        /// </summary>
        /// <param name="modId">The modId.</param>
        /// <param name="token">The cancellationToken.</param>
        /// <returns>Task that represents the asynchronous GetOfficeMocStatusTracker</returns>
        private async Task GetMOCStatusTrackerDetail(string modId, CancellationToken token)
        {
            // Stays null when the request is cancelled. The tracker properties are then left as
            // they were.
            List<OfficeMocStatusDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocStatusTracker(modId, token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if(response is not null)
            {
                var StatusTrackerDetail =
                    new SpecialisedObservableCollection<OfficeMocStatusDetailViewModel>(NavigationContext, response.Select(x => new OfficeMocStatusDetailViewModel(x, NavigationContext, false)));
                if(StatusTrackerDetail is not null && StatusTrackerDetail.Any())
                {
                    InitiatedDetail = new Stats(NavigationContext);
                    // Uses the most recent TBA entry as the initiation record. With several TBA
                    // entries, only the last one is shown.
                    var state = new OfficeMocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.TBA).LastOrDefault().Entity, NavigationContext);
                    InitiatedDetail.Description = state.StatusDescription;
                    InitiatedDetail.ResponsiblePerson = state.UserDisplayName;
                    InitiatedDetail.ResponsibleRole = state.Role;
                    InitiatedDetail.StatusDate = state.UpdatedDate;

                    // Cleared first so that a change not in Rejected, ReOpened or Cancelled status
                    // shows no second tracker entry.
                    ChangeDetail = null;
                    OfficeMocStatusDetailViewModel changeState = null;
                    // Only assigned to ChangeDetail when one of the three statuses below matches.
                    TrackerStatus trackerStatus = TrackerStatus.NotStarted;
                    // The status comes from Parameter, not from the tracker response. The latest
                    // tracker entry of that same status is the one shown.
                    if (Parameter.MocStatusEnum == MOCStatus.Rejected)
                    {
                        changeState = new OfficeMocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Rejected).LastOrDefault().Entity, NavigationContext);
                        trackerStatus = TrackerStatus.Rejected;
                    }
                    else if (Parameter.MocStatusEnum == MOCStatus.ReOpened)
                    {
                        changeState = new OfficeMocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.ReOpened).LastOrDefault().Entity, NavigationContext);
                        trackerStatus = TrackerStatus.Reopened;
                    }
                    else if (Parameter.MocStatusEnum == MOCStatus.Cancelled)
                    {
                        changeState = new OfficeMocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Cancelled).LastOrDefault().Entity, NavigationContext);
                        trackerStatus = TrackerStatus.Cancelled;
                    }
                    // Null unless the status is Rejected, ReOpened or Cancelled.
                    if(changeState is not null)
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
        /// Sets the MOC Details
        /// </summary>
        /// <param name="modId">The ModId of MOC</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns>Task that represents the asynchronous retrieval of the MOC Details</returns>
        private async Task GetMocDetailsAsync(string modId, CancellationToken token)
        {
            //Get the detail from the service
            OfficeManagementOfChangeDetail response = null;
            AddIsBusy();
            try
            {
                // On cancellation the response stays null, and a new empty detail replaces the
                // current one below.
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocDetail(modId, token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            //Create the ViewModel based on the response, if there is no detail yet, create a new one
            if (response is not null)
            {
                ManagementOfChangeDetail = new OfficeManagementOfChangeDetailViewModel(response, NavigationContext, false);
            }
            else
            {
                // With no stored detail, an empty view model is created so the tab always has an
                // object to bind to.
                ManagementOfChangeDetail = new OfficeManagementOfChangeDetailViewModel(NavigationContext, false);
            }
            // VesselName comes from the parameter, not the service, so it is set on both paths.
            ManagementOfChangeDetail.VesselName = _parameter.SelectedVessel.DisplayText;
            // Called after VesselName is assigned, so that assignment comes before the start mark.
            ManagementOfChangeDetail.SetStartMarkDirty();
        }

        /// <summary>
        /// Creates the task break down list.
        /// </summary>
        /// <param name="managementOfChangeDetail">The management of change detail.</param>
        private void CreateTaskBreakDownList(OfficeManagementOfChangeDetailViewModel managementOfChangeDetail)
        {
            TaskBreakdownItems = new TaskBreakdownCollectionViewModel(ManagementOfChangeDetail, _parameter.SelectedVessel.Identifier, NavigationContext);
        }

        /// <summary>
        /// Gets a value indicating whether the Details of Office Management of Change can be viewed
        /// </summary>
        /// <returns>If true the command can be executed, false otherwise.</returns>
        private bool CanViewDetails()
        {
            // Viewing is blocked only while the status is TBA. Every other status allows it.
            return Parameter is not null &&
                Parameter.MocStatusEnum != MOCStatus.TBA;
        }

        /// <summary>
        /// To View The Details of Office Management of Change
        /// </summary>
        private void ViewDetails()
        {
            // Passes the current status so the dialog can decide whether to show the approval or
            // the cancellation remark.
            if (Parameter is not null)
                VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationApprovalToProceedDetails(NavigationContext,
                    new OfficeManagementOfChangeParameter
                    {
                        ModId = _parameter.ModId,
                        SelectedVessel = _parameter.SelectedVessel,
                        SharedObject = _parameter,
                        status = Parameter.MocStatusEnum
                    });
        }

        /// <summary>
        /// To Edit the Existing MOC
        /// </summary>
        private void EditMOC()
        {
            if (_parameter is not null)
            {
                // IsInEditMode marks the add dialog as editing the existing ModId rather than
                // creating a new change.
                var navParam = new OfficeManagementOfChangeParameter
                {
                    SelectedVessel = _parameter.SelectedVessel,
                    IsInEditMode = true,
                    ModId = _parameter.ModId,
                    SharedObject = _parameter
                };
                VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateToOfficeMOCAddDialog(NavigationContext, navParam);
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Commands that were never accessed are still null, and they have no listeners to
            // notify.
            if (_viewDetailsCommand is not null)
            {
                _viewDetailsCommand.RaiseCanExecuteChanged();
            }
            if (_editMOCCommand is not null)
            {
                _editMOCCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (ManagementOfChangeDetail is not null)
            {
                ManagementOfChangeDetail.Cleanup();
                ManagementOfChangeDetail = null;
            }
            if(InitiatedDetail is not null)
            {
                InitiatedDetail.Cleanup();
                InitiatedDetail = null;
            }
            if (ChangeDetail is not null)
            {
                ChangeDetail.Cleanup();
                ChangeDetail = null;
            }
            if (TaskBreakdownItems is not null)
            {
                TaskBreakdownItems.Cleanup();
                TaskBreakdownItems = null;
            }
            // Dropping the parameter and rights list makes both commands report false if they are
            // queried after cleanup.
            if (_parameter is not null)
            {
                _parameter = null;
            }
            if (_availableActionRights is not null)
            {
                _availableActionRights = null;
            }
            
            // The base cleanup runs last, after the owned view models have been cleaned up and
            // released.
            base.Cleanup();
        }

        #endregion Method
    }
}
