/*
 * Loads and shows the escalation, approval and status-tracker details of one management-of-change
 * record on a tab. Refresh stores the record passed in and, when it has a ModId, starts three
 * independent loads that share one cancellation token and run without being awaited. Each load
 * fetches from OfficeMOCServiceCoreAPI and writes its result into the bound properties when it
 * completes, so the properties fill in whatever order the responses arrive. The approval load also
 * builds the checklist and derives IsApproved from the record's status. Cleanup disposes every
 * child view model the loads created.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.EscalationAndApproval
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.OfficeManagementOfChange;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
    public class BrowseOfficeEscalationAndApprovalTabViewModel : TabItemViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        #region UI Properties

        /// <summary>
        /// Captured from the selected vessel in Refresh and copied onto each escalation row when
        /// the escalation list is built.
        /// </summary>
        private string _vesselName;

        /// <summary>
        /// The record last passed to Refresh; all three loads read its ModId and status.
        /// </summary>
        private OfficeManagementOfChangeDetailResponseViewModel _mocParameter;
        public OfficeManagementOfChangeDetailResponseViewModel MocParameter
        {
            get
            {
                return _mocParameter;
            }
            set
            {
                Set(() => MocParameter, ref _mocParameter, value);
            }
        }

        private Stats _changeDetail;
        /// <summary>
        /// Filled only when the status tracker yields a qualifying in-progress entry; stays null
        /// otherwise.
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

        private SpecialisedObservableCollection<OfficeMOCTaskEscalationViewModel> _escalteDetails;
        public SpecialisedObservableCollection<OfficeMOCTaskEscalationViewModel> EscalateDetails
        {
            get
            {
                return _escalteDetails;
            }
            set
            {
                Set(() => EscalateDetails, ref _escalteDetails, value);
            }
        }

        private OfficeMOCApprovalDetailViewModel _mocApprovalDetail;
        public OfficeMOCApprovalDetailViewModel MOCApprovalDetail
        {
            get
            {
                return _mocApprovalDetail;
            }
            set
            {
                Set(() => MOCApprovalDetail, ref _mocApprovalDetail, value);
            }
        }

        private SpecialisedObservableCollection<OfficeMocCheckListDetailViewModel> _checkList;
        public SpecialisedObservableCollection<OfficeMocCheckListDetailViewModel> CheckList
        {
            get
            {
                return _checkList;
            }
            set
            {
                Set(() => CheckList, ref _checkList, value);
            }
        }

        private bool _isApproved;
        public bool IsApproved
        {
            get
            {
                return _isApproved;
            }
            set
            {
                Set(() => IsApproved, ref _isApproved, value);
            }
        }

        private string _reason;
        public string Reason
        {
            get
            {
                return _reason;
            }
            set
            {
                Set(() => Reason, ref _reason, value);
            }
        }

        private bool _isEscalationVisible;
        /// <summary>
        /// Set true only when the escalation call returns at least one row.
        /// </summary>
        public bool IsEscalationVisible
        {
            get
            {
                return _isEscalationVisible;
            }
            set
            {
                Set(() => IsEscalationVisible, ref _isEscalationVisible, value);
            }
        }
        #endregion

        public BrowseOfficeEscalationAndApprovalTabViewModel(INavigationContext context)
            : base(context, Constant.EscalationAndApprovalTab, true, false)
        {
        }

        public BrowseOfficeEscalationAndApprovalTabViewModel()
            : base(NavigationContext.DesignContext(), Constant.EscalationAndApprovalTab, true, false)
        {
            if (this.IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// A null record or a blank ModId leaves every loaded property as it was; only MocParameter
        /// is replaced.
        /// </summary>
        public override void Refresh(OfficeManagementOfChangeDetailResponseViewModel parameter)
        {
            MocParameter = parameter;
            if (MocParameter != null && !string.IsNullOrWhiteSpace(MocParameter.ModId))
            {
                // The previous token is released before a new one is created, and that one token
                // goes to all three loads.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                // The combined task is not awaited, so Refresh returns at once and exceptions
                // other than cancellation surface only on the stored tasks.
                var taskcollection = Task.WhenAll(new[] { this.GetMOCStatusTrackerDetail(token),
                                                          this.GetMOCEscalationDetail(token),
                                                          this.SetMOCApprovalDetailAsync(token)});
                // This runs after the loads have started, so the escalation rows use whatever
                // _vesselName holds when that load finishes.
                if (MocParameter.SelectedVessel != null)
                {
                    _vesselName = MocParameter.SelectedVessel.DisplayText;
                }
            }
        }

        /// <summary>
        /// Rebuilds ChangeDetail from the status history of the current record; a cancelled or
        /// empty fetch leaves ChangeDetail untouched.
        /// </summary>
        private async Task GetMOCStatusTrackerDetail(System.Threading.CancellationToken token)
        {
            System.Collections.Generic.List<OfficeMocStatusDetail> response = null;
            // Each AddIsBusy is matched by RemoveIsBusy in finally, so it is undone whether the
            // call succeeds, is cancelled or throws.
            this.AddIsBusy();

            try
            {
                response = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocStatusTracker(this.MocParameter.ModId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled call leaves response null, so nothing below runs.
            if (response != null)
            {
                SpecialisedObservableCollection<OfficeMocStatusDetailViewModel> StatusTrackerDetail =
                   new SpecialisedObservableCollection<OfficeMocStatusDetailViewModel>(this.NavigationContext, response.Select(x => new OfficeMocStatusDetailViewModel(x, this.NavigationContext, false)));

                if (StatusTrackerDetail != null && StatusTrackerDetail.Any())
                {
                    // Cleared first so that, when no entry qualifies, the tab shows no change
                    // detail rather than the previous record's.
                    ChangeDetail = null;
                    OfficeMocStatusDetailViewModel changeState = null;
                    EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.Enumeration.TrackerStatus trackerStatus = Framework.OfficeManagementOfChange.ViewModel.Data.Enumeration.TrackerStatus.NotStarted;

                    // Reads the status from Parameter, not MocParameter. For example, a numeric
                    // status of 7 that is not Closed is checked, while 4 or Closed skips the
                    // search and leaves ChangeDetail null.
                    if ((int)this.Parameter.MocStatusEnum >= 5 &&
                        this.Parameter.MocStatusEnum != DataServices.Shared.Enumerations.Vessel.MOCStatus.Closed)
                    {
                        // LastOrDefault takes the latest InProgress entry in the order the service
                        // returned them.
                        var inProgress = StatusTrackerDetail.Where(x => x.MOCStatus == DataServices.Shared.Enumerations.Vessel.MOCStatus.InProgress).LastOrDefault();
                        if (inProgress != null)
                        {
                            // Built from the underlying entity with the two-argument constructor,
                            // not reused from the list.
                            changeState = new OfficeMocStatusDetailViewModel(inProgress.Entity, NavigationContext);
                            trackerStatus = EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.Enumeration.TrackerStatus.Complete;
                        }
                    }

                    if (changeState != null)
                    {
                        this.ChangeDetail = new Stats(this.NavigationContext);
                        this.ChangeDetail.Description = changeState.StatusDescription;
                        this.ChangeDetail.ResponsiblePerson = changeState.UserDisplayName;
                        this.ChangeDetail.ResponsibleRole = changeState.Role;
                        this.ChangeDetail.StatusDate = changeState.UpdatedDate;
                        this.ChangeDetail.TrackerStatus = trackerStatus;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the escalation list; any missing or empty result, including cancellation, gives
        /// an empty list and hides the escalation section.
        /// </summary>
        private async Task GetMOCEscalationDetail(System.Threading.CancellationToken token)
        {
            System.Collections.Generic.List<OfficeMOCTaskEscalation> response = null;
            this.AddIsBusy();

            try
            {
                response = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocTaskEscalation(this.MocParameter.ModId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                EscalateDetails =
                    new SpecialisedObservableCollection<OfficeMOCTaskEscalationViewModel>(this.NavigationContext, response.Select(x => new OfficeMOCTaskEscalationViewModel(x, this.NavigationContext) { VesselName = _vesselName }));
                IsEscalationVisible = true;
            
            }
            else
            { 
                EscalateDetails = new SpecialisedObservableCollection<OfficeMOCTaskEscalationViewModel>(this.NavigationContext);
                IsEscalationVisible=false;
            }
        }

        /// <summary>
        /// Loads the approval detail, refreshes the checklist from it and derives IsApproved and
        /// the closed reason from the record's status.
        /// </summary>
        private async Task SetMOCApprovalDetailAsync(System.Threading.CancellationToken token)
        {
            OfficeMOCApprovalDetail response = null;
            this.AddIsBusy();

            try
            {
                response = await this.VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocApprovalDetail(this.MocParameter.ModId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null)
            {
                // Replaced only on a non-null response; after a cancelled call the previous
                // approval detail stays and is used below.
                MOCApprovalDetail = new OfficeMOCApprovalDetailViewModel(response, this.NavigationContext);
            }

            if (MOCApprovalDetail != null)
            {
                this.SetCheckList(MOCApprovalDetail.ApprovalCheckList);

            }

            // Numeric status 11 or higher, except Closed, counts as approved; for example, 12
            // gives true, while 10 or Closed gives false.
            if (MocParameter != null && (int)MocParameter.MocStatusEnum >= 11 && (MocParameter.MocStatusEnum != DataServices.Shared.Enumerations.Vessel.MOCStatus.Closed))
            {
                IsApproved = true;
            }
            else
            {
                IsApproved = false;
            }

            // For a closed record the reason shown is taken from the approval detail's
            // ClosedRemark.
            if (MocParameter.MocStatusEnum == DataServices.Shared.Enumerations.Vessel.MOCStatus.Closed)
            {
                if (MOCApprovalDetail != null)
                    MOCApprovalDetail.Reason = MOCApprovalDetail.ClosedRemark;
            }
        }


        /// <summary>
        /// A null or empty list leaves CheckList as it was instead of clearing it.
        /// </summary>
        private void SetCheckList(System.Collections.Generic.List<OfficeMocCheckListDetail> listOfChecklist)
        {
            if (listOfChecklist != null && listOfChecklist.Any())
            {
                CheckList =
                    new SpecialisedObservableCollection<OfficeMocCheckListDetailViewModel>(this.NavigationContext, listOfChecklist.Select(obj => new OfficeMocCheckListDetailViewModel(obj, this.NavigationContext)));
            }
        }

        /// <summary>
        /// Each child is cleaned up and its backing field nulled directly before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_changeDetail != null)
            {
                _changeDetail.Cleanup();
                _changeDetail = null;
            }

            if (_escalteDetails != null)
            {
                _escalteDetails.Cleanup();
                _escalteDetails = null;
            }

            if (_mocApprovalDetail != null)
            {
                _mocApprovalDetail.Cleanup();
                _mocApprovalDetail = null;
            }

            if (_checkList != null)
            {
                _checkList.Cleanup();
                _checkList = null;
            }

            base.Cleanup();
        }
    }
}
