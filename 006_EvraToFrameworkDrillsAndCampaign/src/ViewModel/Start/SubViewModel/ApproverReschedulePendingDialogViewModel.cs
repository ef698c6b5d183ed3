/*
 * Drives the dialog in which an approver reviews and answers a pending reschedule request for a
 * vessel drill or campaign. Refresh reads the navigation parameter, fills the status list, works
 * out the earliest allowed new due date, creates the child request view model and starts an
 * asynchronous load of the reschedule history. When only search details were passed, the history
 * callback builds the pending request from those details and then creates the child. The child's
 * property changes re-evaluate the send command, and its save event broadcasts refresh messages
 * and closes the dialog. Cleanup unhooks those events before releasing the child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel {
    public class ApproverReschedulePendingDialogViewModel : BaseNavigationViewModel {

        #region Member Variables

        private string _vesselId;
        private string _parentId;
        private string _vdcId;
        /// <summary>
        /// Filled only when the shared object is a search detail; in that case _pendingRequest is
        /// built later from the history.
        /// </summary>
        private DrillCampaignVesselSearchDetail _drillCampaignDetails;
        private RescheduleDCDetailForApproval _pendingRequest;
        private bool? _isDrillType;
        private DrillRescheduleRequestViewModel _requestReschedule;
        private SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel> _rescheduleHistory;
        private List<DrillRescheduleStatus> _status;

        #endregion Member Variables

        #region Properties

        /// <summary>
        /// Set returns true only when the reference changes, so IsDrillType is recomputed only
        /// then. Assigning null leaves IsDrillType at its previous value.
        /// </summary>
        public RescheduleDCDetailForApproval PendingRequest {
            get { return _pendingRequest; }
            set {
                if (Set(() => PendingRequest, ref _pendingRequest, value)) {
                    if (value != null) {
                        // A Drill category gives true, any other category gives false, and a
                        // missing category gives null.
                        IsDrillType = value.CategoryName.HasValue ? value.CategoryName.Value == DrillCampaignCategory.Drill : (bool?)null;
                    }
                }
            }
        }

        public bool? IsDrillType {
            get { return _isDrillType; }
            set { Set(() => IsDrillType, ref _isDrillType, value); }
        }

        public DrillRescheduleRequestViewModel RequestReschedule {
            get { return _requestReschedule; }
            set {
                Set(() => RequestReschedule, ref _requestReschedule, value);
            }
        }

        public SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel> RescheduleHistory {
            get { return _rescheduleHistory; }
            set {
                Set(() => RescheduleHistory, ref _rescheduleHistory, value);
            }
        }

        public List<DrillRescheduleStatus> Status { get { return _status; } set { Set(() => Status, ref _status, value); } }

        /// <summary>
        /// Starts as the construction time and is moved by Refresh to the day after the current due
        /// date, keeping that date's time of day.
        /// </summary>
        public DateTime MinDateForReschedule { get { return _minDateForReschedule; } set { Set(() => MinDateForReschedule, ref _minDateForReschedule, value); } }

        #endregion Properties

        #region Commands

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand {
            get {
                // Created lazily on first access, which is why RaiseCommandChanges uses a
                // null-conditional call.
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }

        private RelayCommand _sendRequestCommand;
        public RelayCommand SendRequestCommand {
            get {
                // Enabled only while CanSendRequest holds; it is re-queried through
                // RaiseCommandChanges.
                return _sendRequestCommand ?? (_sendRequestCommand = new RelayCommand(SendRequest, CanSendRequest));
            }
        }



        #endregion Commands

        #region Constructors

        /// <summary>
        /// Used only when neither the search details nor the pending request carry a due date.
        /// </summary>
        private DateTime _minDateForReschedule = DateTime.Now;
        public ApproverReschedulePendingDialogViewModel()
            : base("Approve Reschedule Pending",
                   "Approver Reschedule Pending pop-up view", null) {
            if (IsInDesignMode) {
                AddDummyHistory();
            }
        }

        #endregion Constructors

        #region Methods

        protected override void Refresh(object parameter) {
            ExtractParameters(parameter);
            BindLookups();
            // The search detail's due date wins over the pending request's. For example, a current
            // due date of 10 March gives a minimum of 11 March.
            if (_drillCampaignDetails != null && _drillCampaignDetails.CurrentdueDate != null)
                MinDateForReschedule = _drillCampaignDetails.CurrentdueDate.Value.AddDays(1);
            else if (_pendingRequest != null && _pendingRequest.Duedate != null)
                MinDateForReschedule = _pendingRequest.Duedate.Value.AddDays(1);

            // A pending request passed directly lets the child be created at once. Otherwise the
            // child waits for the history callback below.
            if (PendingRequest != null) {
                InitRequestReschedule();
            }

            if (!string.IsNullOrWhiteSpace(_vdcId)) {
                // Each history load gets a newly created token that is handed to the service call.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                var task = SetRescheduleHistoryAsync(_vdcId, token, response => {
                    // The response is null when the load was cancelled, because
                    // SetRescheduleHistoryAsync still invokes the callback then.
                    IEnumerable<DrillRescheduleHistoryDetailViewModel> historyList = response?.Select(history => new DrillRescheduleHistoryDetailViewModel(history, NavigationContext)).ToList();
                    RescheduleHistory = new SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel>(NavigationContext, historyList);
                    // Only the search-detail path reaches this point, since a directly passed
                    // pending request is non-null here.
                    if (PendingRequest == null && _drillCampaignDetails != null) {
                        // Picks the pending ("P") entry with the latest requested due date. For
                        // example, pending entries due 5 and 9 May give the 9 May entry. With no
                        // pending entry the result is null, and so is Reason.
                        DrillRescheduleHistoryDetailViewModel lastRequest = RescheduleHistory.Any() ?
                            RescheduleHistory.OrderBy(obj => obj.RequestedDueDate).LastOrDefault(obj => Equals(obj.StatusShortCode, "P")) : null;
                        // Assigning through the property also sets IsDrillType. VdrId is left
                        // unset, so the child gets a null VdrId on this path.
                        PendingRequest = new RescheduleDCDetailForApproval {
                            VesId = _vesselId,
                            Title = _drillCampaignDetails.Title,
                            CategoryName = _drillCampaignDetails.Category,
                            GroupName = _drillCampaignDetails.GroupName,
                            Duedate = _drillCampaignDetails.CurrentdueDate,
                            RefNo = _drillCampaignDetails.RefNo,
                            IntervalValue = _drillCampaignDetails.IntervalValue,
                            IntervalShortcode = _drillCampaignDetails.IntervalTypeShortCode?.Trim(),
                            NextDueDate = _drillCampaignDetails.ReqRescheduledDate,
                            VdcId = _drillCampaignDetails.VdcId,
                            Reason = lastRequest?.RequesterComment
                        };
                        InitRequestReschedule();
                    }
                });
            }
        }

        /// <summary>
        /// Lets the send button re-check CanSendRequest before the base class refreshes its own
        /// commands.
        /// </summary>
        public override void RaiseCommandChanges() {
            _sendRequestCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Fills the history with fixed sample rows for the designer only.
        /// </summary>
        private void AddDummyHistory() {
            RescheduleHistory = new SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel>(NavigationContext);
            RescheduleHistory.Add(new DrillRescheduleHistoryDetailViewModel(new DrillRescheduleHistoryDetail {
                ApproverComment = "Approved",
                ApproverName = "Alex Sample",
                ApproverRole = "Chief Officer",
                NewDueDate = DateTime.Now,
                PreviousDueDate = DateTime.Now.AddDays(-12),
                RequestedDueDate = DateTime.Now,
                RequesterComment = "Requester reason",
                RequesterName = "Sam Example",
                RequesterRole = "PPM Administrator",
                StatusDescription = "Approved",
                StatusShortCode = "A"
            }, NavigationContext));
            RescheduleHistory.Add(new DrillRescheduleHistoryDetailViewModel(new DrillRescheduleHistoryDetail {
                ApproverComment = "Approved",
                ApproverName = "Rivers, Casey",
                ApproverRole = "Chief Officer",
                NewDueDate = DateTime.Now,
                PreviousDueDate = DateTime.Now.AddDays(-12),
                RequestedDueDate = DateTime.Now,
                RequesterComment = "Requester reason",
                RequesterName = "Brook, Jordan",
                RequesterRole = "PPM Administrator",
                StatusDescription = "Approved",
                StatusShortCode = "A"
            }, NavigationContext));
            RescheduleHistory.Add(new DrillRescheduleHistoryDetailViewModel(new DrillRescheduleHistoryDetail {
                ApproverComment = "Rejected",
                ApproverName = "Hill, Morgan",
                ApproverRole = "Chief Officer",
                NewDueDate = DateTime.Now,
                PreviousDueDate = DateTime.Now.AddDays(-12),
                RequestedDueDate = DateTime.Now,
                RequesterComment = "Requester reason",
                RequesterName = "Stone, Taylor",
                RequesterRole = "Master",
                StatusDescription = "Rejected",
                StatusShortCode = "RJ"
            }, NavigationContext));
        }

        /// <summary>
        /// Creates the child only once, so later refreshes keep the existing child and its
        /// subscriptions. The caller must ensure _pendingRequest is set, because NextDueDate is
        /// read from it without a null check.
        /// </summary>
        private void InitRequestReschedule() {
            if (RequestReschedule == null) {
                RequestReschedule = new DrillRescheduleRequestViewModel(NavigationContext, false) {
                    VdrId = _pendingRequest?.VdrId,
                    VdcId = _pendingRequest?.VdcId,
                    DueDate = _pendingRequest.NextDueDate,
                    IsApproveReschedule = true
                };
                RequestReschedule.UpdateIsDueDateMandatory();
                RequestReschedule.SetStartMarkDirty();
                // Any change on the child re-evaluates the send command, since the child's edits
                // mark the context dirty.
                RequestReschedule.PropertyChanged += RequestReschedule_PropertyChanged;
                RequestReschedule.SaveExecuted += RequestReschedule_SaveExecuted;
            }

        }

        /// <summary>
        /// Uses the MVVM Light default messenger with the tokens "Refresh" and
        /// "UpdateDrillsAndCampaignsBrowsingPage" so that registered listeners reload. The dialog
        /// closes afterwards.
        /// </summary>
        private void RequestReschedule_SaveExecuted(object sender, EventArgs<bool> eventOccurred) {
            Messenger.Default.Send(true, "Refresh");
            Messenger.Default.Send(null as string, "UpdateDrillsAndCampaignsBrowsingPage");
            CloseAfterSave();
        }

        private void RequestReschedule_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred) {
            RaiseCommandChanges();
        }

        private void BindLookups() {
            // Lists every status except NoStatus, in the order Enum.GetValues returns them.
            Status = Enum.GetValues(typeof(DrillRescheduleStatus)).OfType<DrillRescheduleStatus>().Except(new[] { DrillRescheduleStatus.NoStatus }).ToList();
        }

        /// <summary>
        /// The dialog can send only after something in the navigation context has been edited.
        /// </summary>
        private bool CanSendRequest() {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void SendRequest() {
            if (RequestReschedule != null) {
                // The task is not awaited, and the busy indicator is managed inside
                // SendRequestAsync.
                var task = SendRequestAsync();

            }
        }

        /// <summary>
        /// The busy counter is raised for the duration of the child's save.
        /// </summary>
        private async Task SendRequestAsync() {
            AddIsBusy();
            await RequestReschedule.Save();
            RemoveIsBusy();
        }

        //Service call for getting reschedule history of a drill campaign
        private async Task SetRescheduleHistoryAsync(string vdcId, CancellationToken token, Action<List<DrillRescheduleHistoryDetail>> OnCompleted) {
            // Stays null if the call is cancelled, and that null is still passed to the callback.
            List<DrillRescheduleHistoryDetail> response = null;
            AddIsBusy();
            try {
                // Any exception other than cancellation propagates, so OnCompleted is skipped in
                // that case.
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillRescheduleHistory(vdcId, token);
            } catch (OperationCanceledException) {
            } finally {
                // Runs in finally, so the busy counter is released on success, on cancellation and
                // on error.
                RemoveIsBusy();
            }

            // Called after the busy indicator is cleared, on the original context of the await.
            OnCompleted?.Invoke(response);
        }

        private void NavigateVessel() {
            // Does nothing when no vessel id was supplied.
            if (!string.IsNullOrWhiteSpace(_vesselId)) {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(_vesselId);
            }
        }

        /// <summary>
        /// A parameter of any other type leaves the values from an earlier refresh untouched.
        /// </summary>
        private void ExtractParameters(object parameter) {
            if (parameter is DrillsAndCampaignsParameter dcParameter) {
                _parentId = dcParameter.ParentId;
                _vesselId = dcParameter.VesselId;
                _vdcId = dcParameter.VdcId;
                // SharedObject is cast to both types, so whichever type it does not match becomes
                // null. Exactly one of the two fields is filled whenever the object is one of
                // these types.
                _drillCampaignDetails = dcParameter.SharedObject as DrillCampaignVesselSearchDetail;
                PendingRequest = dcParameter.SharedObject as RescheduleDCDetailForApproval;
            }
        }

        /// <summary>
        /// Drops the lazily built commands so they are rebuilt if the instance is reused.
        /// </summary>
        public override void Cleanup() {
            _navigateVesselCommand = null;
            _sendRequestCommand = null;

            // Cleared through the field, so no property-changed notification is raised for the
            // history.
            if (_rescheduleHistory != null) {
                _rescheduleHistory.Cleanup();
                _rescheduleHistory = null;
            }

            if (PendingRequest != null) {
                PendingRequest = null;
            }

            // Handlers are removed before the child's own Cleanup runs, so nothing the child
            // raises during cleanup reaches this view model.
            if (RequestReschedule != null) {
                RequestReschedule.SaveExecuted -= RequestReschedule_SaveExecuted;
                RequestReschedule.PropertyChanged -= RequestReschedule_PropertyChanged;
                RequestReschedule.Cleanup();
                RequestReschedule = null;
            }

            if (_status != null) {
                _status.Clear();
                _status = null;
            }
            // The base cleanup runs last, after everything that still uses NavigationContext has
            // been released.
            base.Cleanup();
        }

        #endregion Methods
    }
}
