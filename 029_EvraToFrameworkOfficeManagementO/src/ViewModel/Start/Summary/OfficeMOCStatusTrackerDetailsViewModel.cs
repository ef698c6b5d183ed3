/*
 * Builds the ten-step status tracker for an office management-of-change item from its audit
 * history. On each refresh it discards the previous collections, reads the change id and the
 * commented office stakeholders from the passed detail view model, and fetches the history from
 * the office MOC service. History entries superseded by the latest stakeholder comment are pruned.
 * A fixed template of steps is then created, and each status found in the history marks its step
 * complete and the following step in progress. Rejection, reopening and cancellation shorten or
 * relabel the template, and a final pass hides unfinished steps left behind the furthest reached
 * step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using static EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.Enumeration;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using Constant = EvraTo.Framework.OfficeManagementOfChange.Constant;
using StatusTracker = EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMocStatusDetail;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Summary
{
    /// <summary>
    /// All displayed state is rebuilt on every Refresh, and the public Cleanup override releases
    /// the same collections when the view model itself is cleaned up.
    /// </summary>
    public class OfficeMOCStatusTrackerDetailsViewModel : Common.Module.ViewModel.BaseDetailsViewModel<OfficeManagementOfChangeDetailViewModel>
    {
        private Contracts.Custom.OfficeManagementOfChange.OfficeManagementOfChangeDetail managementOfChangeDetail;
        /// <summary>
        /// Audit history returned by the service, pruned in place by ProcessTrackerList before any
        /// template step is filled; a cancelled fetch stores null here, which later steps treat as
        /// having no history.
        /// </summary>
        private List<StatusTracker> _trackerList;
        /// <summary>
        /// Set when the entity has any office stakeholder approver record, even one with blank
        /// comments; it decides whether the Review step is filled, or hidden once the change is
        /// approved.
        /// </summary>
        private bool _hasStakeholder;
        /// <summary>
        /// Change id from the refresh parameter, sent as the only field of the status tracker
        /// request.
        /// </summary>
        private string _modId;
        /// <summary>
        /// Backing field of StatusTrackerList; writing it directly, as the private cleanup helpers
        /// do, raises no change notification, unlike the property setter.
        /// </summary>
        private SpecialisedObservableCollection<Stats> _statusTrackerList;
        /// <summary>
        /// After InitialiseStakeholderDetails promotes the first commented stakeholder to
        /// StakeholderDetails, this holds only the remaining ones, so its count tells whether
        /// further comments exist.
        /// </summary>
        private SpecialisedObservableCollection<OfficeMOCApproverStakeholderDetailViewModel> _stakeholderList;
        /// <summary>
        /// First commented stakeholder; its name and role fill the Review step.
        /// </summary>
        private OfficeMOCApproverStakeholderDetailViewModel _stakeholderDetails;

        public SpecialisedObservableCollection<Stats> StatusTrackerList
        {
            get { return _statusTrackerList; }
            set { Set(() => StatusTrackerList, ref _statusTrackerList, value); }
        }

        public SpecialisedObservableCollection<OfficeMOCApproverStakeholderDetailViewModel> StakeholderList
        {
            get { return _stakeholderList; }
            set { Set(() => StakeholderList, ref _stakeholderList, value); }
        }

        public OfficeMOCApproverStakeholderDetailViewModel StakeholderDetails
        {
            get { return _stakeholderDetails; }
            set { Set(() => StakeholderDetails, ref _stakeholderDetails, value); }
        }

        /// <summary>
        /// The flag goes to the base visibility property; nothing is loaded until Refresh runs.
        /// </summary>
        public OfficeMOCStatusTrackerDetailsViewModel(INavigationContext context, bool isVisible)
            : base(context)
        {
            IsVisible = isVisible;
        }

       

        /// <summary>
        /// The order of the calls is required: ExtractParameters sets _modId and StakeholderList
        /// for the fetch and for InitialiseStakeholderDetails, pruning must finish before the
        /// template exists, AddAllStatuses needs the collection InitialiseStatusTrackerList
        /// creates, and the visibility pass reads the Complete and InProgress marks that
        /// SetStatusTrackerList leaves.
        /// </summary>
        protected override async Task Refresh(OfficeManagementOfChangeDetailViewModel entity, CancellationToken token)
        {
            // Nulling the backing fields first makes the initialise steps build new items instead
            // of reusing those of the previous entity.
            CleanupStakeholderDetails();
            CleanupStakeHolderList();
            CleanupStatusTrackerList();
            ExtractParameters(entity);
            InitialiseStakeholderDetails();
            await GetMocStatusTracker(token);
            ProcessTrackerList();
            // With no history the collection is not created, so the following steps have nothing
            // to fill and StatusTrackerList stays null.
            InitialiseStatusTrackerList();
            AddAllStatuses();
            SetStatusTrackerList();
            UpdateVisibilitiesOfUnwantedItems();
        }
        protected override void Reset()
        {
           
        }

        /// <summary>
        /// A null parameter leaves _modId and the stakeholder fields as they were before this
        /// refresh.
        /// </summary>
        private void ExtractParameters(OfficeManagementOfChangeDetailViewModel parameter)
        {
            if (parameter != null)
            {
                _modId = parameter.ModId;
                // The presence check uses only the approver type, so the flag below is set even
                // when the comments filter leaves StakeholderList empty.
                if (parameter.Entity != null && parameter.Entity.ApproverStakeholderDetail != null
                    && parameter.Entity.ApproverStakeholderDetail.Any(x => x.MoaId == MOCApproverType.MOCOfficeStakeholder.GetKeyValue()))
                {
                    
                    // Only office stakeholder records with non-blank comments are kept; the list
                    // is not created at all when no office stakeholder record exists.
                    StakeholderList = new SpecialisedObservableCollection<OfficeMOCApproverStakeholderDetailViewModel>(NavigationContext, parameter.Entity.ApproverStakeholderDetail
                        .Where(x => x.MoaId == MOCApproverType.MOCOfficeStakeholder.GetKeyValue() && !string.IsNullOrWhiteSpace(x.Comments))
                        .Select(x => new OfficeMOCApproverStakeholderDetailViewModel(x,
                            NavigationContext)));
                    _hasStakeholder = true;
                }
            }
        }

        /// <summary>
        /// The busy indicator is removed in finally, so cancellation or a service error still
        /// clears it. Cancellation is swallowed and leaves the history null, while any other
        /// exception leaves Refresh after the finally block, without reaching the assignment of
        /// _trackerList.
        /// </summary>
        private async Task GetMocStatusTracker(CancellationToken token)
        {
            AddIsBusy();
            OfficeMOCStatusTrackerRequest request = new OfficeMOCStatusTrackerRequest
            {
                ModId = _modId
            };
            List<StatusTracker> response = null;
            try
            {
                if (request != null)
                {
                    response = await
                               VMService.DataService.OfficeMOCServiceCoreAPI.GetMarineOfficeMocStatusTracker(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Assigned after the try block, so a cancelled call replaces any earlier history with
            // null.
            _trackerList = response;
        }

        /// <summary>
        /// Finds the last STAKEHOLDER_COMMENTED event and removes earlier history that the comment
        /// supersedes. For example, history [RFC, OfficeApproval, RAPending, FinalPending,
        /// Escalated, Commented with MoaId RAPending] walks back from index 5: Escalated and
        /// FinalPending are collected, then RAPending is collected and the walk stops, leaving
        /// [RFC, OfficeApproval, Commented]. Without any such event the history is left unchanged.
        /// </summary>
        private void ProcessTrackerList()
        {
            if (_trackerList != null &&
                    _trackerList.Any(t => t.MaeId == MocAuditEventType.STAKEHOLDER_COMMENTED.GetKeyValue()))
            {
                StatusTracker obj = _trackerList.LastOrDefault(t => t.MaeId == MocAuditEventType.STAKEHOLDER_COMMENTED.GetKeyValue());

                int index = _trackerList.IndexOf(obj);
                List<StatusTracker> list = new List<StatusTracker>();

                // The comment event's MoaId is compared with status keys; any value other than
                // these two leaves the collected list empty, so nothing is removed.
                if (obj.MoaId == MOCStatus.MocOfficeRiskAssessmentPending.GetKeyValue())
                {
                    // Entries that are neither escalated nor final approval pending are skipped,
                    // but the walk keeps going back until the nearest earlier risk assessment
                    // entry, which is removed as well.
                    for (int i = index - 1; i >= 0; i--)
                    {
                        if (_trackerList[i].MoaId ==
                                MOCStatus.MocOfficeEscalated.GetKeyValue() ||
                            _trackerList[i].MoaId ==
                                MOCStatus.MocOfficeFinalApprovalPending.GetKeyValue())
                        {
                            list.Add(_trackerList[i]);
                        }
                        else if (_trackerList[i].MoaId == MOCStatus.MocOfficeRiskAssessmentPending.GetKeyValue())
                        {
                            list.Add(_trackerList[i]);
                            break;
                        }
                    }
                }
                else if (obj.MoaId == MOCStatus.MOCRequestForChange.GetKeyValue())
                {
                    // A comment recorded at request-for-change stage supersedes every entry before
                    // it, so all of them are collected.
                    for (int i = index - 1; i >= 0; i--)
                    {
                        list.Add(_trackerList[i]);
                    }
                }

                if (list != null && list.Any() && _trackerList != null &&
                    _trackerList.Any())
                {
                    // Removal happens after the walk so the indexes used during the backwards scan
                    // stay valid.
                    foreach (StatusTracker item in list)
                    {
                        if (_trackerList.Contains(item))
                        {
                            _trackerList.Remove(item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Promotes the first commented stakeholder to StakeholderDetails as a new view model built
        /// from its entity, and drops it from StakeholderList. Because Refresh nulls
        /// StakeholderDetails beforehand, only an absent or empty StakeholderList skips this.
        /// </summary>
        private void InitialiseStakeholderDetails()
        {
            if (StakeholderDetails == null && StakeholderList != null && StakeholderList.Any())
            {
                StakeholderDetails =
                    new OfficeMOCApproverStakeholderDetailViewModel(StakeholderList.Select(x => x.Entity).First(),
                        NavigationContext);
                StakeholderList.RemoveAt(0);
            }
        }

        /// <summary>
        /// The collection is created only when the history has at least one entry; every fill
        /// method checks for null, so an empty history leaves the tracker blank.
        /// </summary>
        private void InitialiseStatusTrackerList()
        {
            if (_trackerList == null || _trackerList.Count < 1)
            {
                return;
            }

            if (_statusTrackerList == null)
            {
                StatusTrackerList =
                    new SpecialisedObservableCollection<Stats>(
                        NavigationContext);                         
            }          
        }

        /// <summary>
        /// Template in display order. Positions matter: fill methods find a step by its MocStatus
        /// and mark the step at index + 1 as next, the rejection and reopen handlers trim from the
        /// end by count, and the reopen handler writes to position 6, which is the Escalation step
        /// while that step is kept.
        /// </summary>
        private void AddAllStatuses()
        {
            if (_statusTrackerList != null)
            {
                _statusTrackerList.Add(CreateNewStats("1",
                    TrackerStatus.NotStarted, MOCStatus.MOCRequestForChange, Constant.RequestForChange));
                _statusTrackerList.Add(CreateNewStats("2",
                    TrackerStatus.NotStarted, MOCStatus.MOCOfficeApprovalPending, Constant.OfficeApprovalPending));
                // The only step without a MocStatus; GetStatusTrackerForReview finds it by that
                // null value, and the Change Approved branch finds it by this description.
                _statusTrackerList.Add(CreateNewStats("3",
                    TrackerStatus.NotStarted, null, "Review"));
                _statusTrackerList.Add(CreateNewStats("4",
                    TrackerStatus.NotStarted, MOCStatus.MocOfficeChangeApproved, Constant.ChangeApproved));
                _statusTrackerList.Add(CreateNewStats("5",
                    TrackerStatus.NotStarted, MOCStatus.MocOfficeRiskAssessmentPending, Constant.MapRAAndTask));
                _statusTrackerList.Add(CreateNewStats("6",
                    TrackerStatus.NotStarted, MOCStatus.MocOfficeFinalApprovalPending, Constant.FinalApprovalPending));
                _statusTrackerList.Add(CreateNewStats("7",
                    TrackerStatus.NotStarted, MOCStatus.MocOfficeEscalated, "Escalation"));
                _statusTrackerList.Add(CreateNewStats("8",
                    TrackerStatus.NotStarted, MOCStatus.MocRequestChangeFinalApprove, Constant.FinalChangeApprove));
                _statusTrackerList.Add(CreateNewStats("9",
                    TrackerStatus.NotStarted, MOCStatus.MocOfficeImplemented, Constant.ChangeImplemented));
                // Closed is the only step that starts as Cancelled rather than NotStarted.
                _statusTrackerList.Add(CreateNewStats("10",
                    TrackerStatus.Cancelled, MOCStatus.MocOfficeClosed, Constant.Closed));
            }
        }

        /// <summary>
        /// The step number is display text only; no code in this class looks a step up by it.
        /// </summary>
        private Stats CreateNewStats(string statusNo, TrackerStatus trackerStatus, MOCStatus? mocStatus, string description)
        {
            return new Stats(NavigationContext)
            {
                Status = statusNo,
                Description = description,
                TrackerStatus = trackerStatus,
                MocStatus = mocStatus,
            };
        }

        /// <summary>
        /// Each status present anywhere in the history fills its step in this fixed order, whatever
        /// the order of the events. A later fill can overwrite the InProgress mark an earlier one
        /// set on the next step, and when a status occurs several times its last entry supplies the
        /// details.
        /// </summary>
        private void SetStatusTrackerList()
        {
            if (_trackerList == null)
            {
                return;
            }

            //Escalation first, has special status..
            if (!_trackerList.Any(t => t.IsMocEscalated && t.MOCStatus == MOCStatus.MocOfficeFinalApprovalPending ||
                                    t.MOCStatus == MOCStatus.MocOfficeEscalated))
            {
                RemoveEscalatedStatus();
            }

            //Requested change tracker
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCRequestForChange))
            {
                GetStatusTrackerForRequestForChange();
            }

            //Office Approval pending
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCOfficeApprovalPending))
            {
                // Marks office approval complete and the following step, Review, as next.
                GetStatusTrackerForOfficeApprovalPending();

                //Only show review when having stakeholder
                if (_hasStakeholder)
                {
                    // Without a stakeholder, Review is left NotStarted here and hidden later when
                    // approval is recorded.
                    GetStatusTrackerForReview();
                }
            }

            //Change Rejected
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCRequestChangeRejected))
            {
                // Runs before the approval and later fills, so any steps it trims are already gone
                // when those fills search the template.
                GetStatusTrackerForChangeRejected();
            }

            //Change Approved
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MocOfficeChangeApproved))
            {
                if (!_hasStakeholder)
                {
                    // Hiding Review makes change approval follow office approval directly when no
                    // stakeholder took part.
                    StatusTrackerList.FirstOrDefault(x => x.Description == "Review").IsVisible = false;
                }
                GetStatusTrackerForChangeApprove();
            }

            //RA Submitted
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MocOfficeRiskAssessmentPending))
            {
                GetStatusTrackerForRASubmitted();
            }

            //Final Approval Pending
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MocOfficeFinalApprovalPending))
            {
                GetStatusTrackerForFinalApprovalPending();
            }

            //Change Reopen
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCRequestChangeReopen))
            {
                GetStatusTrackerForChangeReopen();
            }

            //Escaltion if any..
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MocOfficeEscalated)
                || _trackerList.Any(x => x.MOCStatus == MOCStatus.MocOfficeFinalApprovalPending && x.IsMocEscalated)
                || _trackerList.Any(x => x.MOCStatus == MOCStatus.MocOfficeEscalated)
                )
            {
                // The second and third conditions repeat the escalation test of the removal check
                // above, so this fill runs exactly when the Escalation step was kept.
                GetStatusTrackerForEscalation();
            }

            //Final change approve..
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MocRequestChangeFinalApprove))
            {
                GetStatusTrackerForFinalChangeApprove();
            }

            //Change implemented
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MocOfficeImplemented))
            {
                GetStatusTrackerForChangeImplemented();
            }

            //Item closed..
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MocOfficeClosed))
            {
                // Closed has no following step, so only its own step is changed.
                GetStatusTrackerForClosed();
            }

            //Change cancelled..
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCRequestChangeCancelled))
            {
                // Runs last, so a cancellation overwrites whatever the final step received from
                // the closed or rejected fills.
                GetStatusTrackerForCancelled();
            }
        }

        /// <summary>
        /// Hides every step that is not Complete and lies before the furthest reached step, meaning
        /// the later of the last Complete step and the last InProgress step. For example, with
        /// Complete at positions 0, 1, 3 and 4 and InProgress at 5, the limit is 5 and a NotStarted
        /// Review at 2 is hidden. With no Complete or InProgress step both indexes are -1, so
        /// nothing is hidden.
        /// </summary>
        private void UpdateVisibilitiesOfUnwantedItems()
        {
            if (_statusTrackerList == null || !_statusTrackerList.Any())
            {
                return;
            }

            // Uses CurrentStatus, not TrackerStatus, so closed and cancelled steps, whose
            // TrackerStatus is Cancelled, still count as Complete here.
            Stats currentStatus =
                _statusTrackerList.LastOrDefault(
                    t => t.CurrentStatus == TrackerStatus.Complete);

            Stats currentNextStatus = _statusTrackerList.LastOrDefault(t => t.CurrentStatus == TrackerStatus.InProgress);

            int statusIndex = _statusTrackerList.IndexOf(currentStatus);
            int trackerIndex = _statusTrackerList.IndexOf(currentNextStatus);

            // Taking the larger index lets a Complete step that lies beyond the last InProgress
            // step set the limit.
            if (statusIndex > trackerIndex)
            {
                trackerIndex = statusIndex;
            }
            foreach (Stats stats in _statusTrackerList)
            {
                int index = _statusTrackerList.IndexOf(stats);

                if ((index < statusIndex || index < trackerIndex) && stats.CurrentStatus != TrackerStatus.Complete)
                {
                    stats.IsVisible = false;
                }

                // Steps after the limit are never hidden, even if they are NotStarted.
                if (index == trackerIndex)
                {
                    break;
                }
            }
        }

        //information like tracker status change date, responsible person name and role
        private void AddStatusTrackerList()
        {
            if (_trackerList == null || !_trackerList.Any())
            {
                return;
            }

            _trackerList = _trackerList.OrderBy(t => t.UpdatedDate).ToList();
            int index = 0;

            foreach (StatusTracker tracker in _trackerList)
            {
                string description =
                    tracker.MOCStatus == MOCStatus.MOCRequestChangeCancelled ||
                    tracker.MOCStatus == MOCStatus.MOCRequestChangeRejected
                        ? tracker.StatusDescription
                        : GetDescriptionByStatus(tracker.MOCStatus);

                MarkStatusTrackerAsComplete(tracker, index, tracker.MOCStatus, description);

                //Mark Subsequent status as started..
                SetNextItemToInProgress(index);
                index++;
            }
        }

        private string GetDescriptionByStatus(MOCStatus status)
        {
            if (status == MOCStatus.MOCRequestForChange)
            {
                return Constant.RequestForChange;
            }
            else if (status == MOCStatus.MOCApprovalPending)
            {
                return Constant.ApprovalPending;
            }
            else if (status == MOCStatus.MOCOfficeApprovalPending)
            {
                return Constant.OfficeApprovalPending;
            }
            else if (status == MOCStatus.MocOfficeChangeApproved)
            {
                return Constant.ChangeApproved;
            }
            else if (status == MOCStatus.MocOfficeRiskAssessmentPending)
            {
                return Constant.MapRAAndTask;
            }
            else if (status == MOCStatus.MOCRequestChangeReopen)
            {
                return "Reopened";
            }
            else if (status == MOCStatus.MocOfficeEscalated)
            {
                return "Escalated";
            }
            else if (status == MOCStatus.MocOfficeFinalApprovalPending)
            {
                return Constant.FinalApprovalPending;
            }
            else if (status == MOCStatus.MocRequestChangeFinalApprove)
            {
                return Constant.FinalChangeApprove;
            }
            else if (status == MOCStatus.MocRequestChangeFinalRA)
            {
                return "Record Implementation";
            }
            else if (status == MOCStatus.MocOfficeImplemented)
            {
                return Constant.ChangeImplemented;
            }
            else if (status == MOCStatus.MocOfficeClosed)
            {
                return Constant.Closed;
            }

            return "Review";
        }

        private void MarkStatusTrackerAsComplete(StatusTracker tracker, int index, MOCStatus status, string description)
        {
            Stats updatedTracker = _statusTrackerList[index];
            UpdateStatusTrackerItem(updatedTracker, tracker, TrackerStatus.Complete, description);
        }

        /// <summary>
        /// Copies the audit entry's escalation flag, user, role and date onto a template step and
        /// sets both status fields to the given status; a null step or entry leaves the step
        /// unchanged. Callers that need a different TrackerStatus, such as closed or cancelled,
        /// overwrite it afterwards.
        /// </summary>
        private void UpdateStatusTrackerItem(Stats source, StatusTracker state, TrackerStatus status,
            string description)
        {
            if (source != null && state != null)
            {
                source.Description = description;
                source.IsMocEscalated = state.IsMocEscalated;
                source.ResponsiblePerson = state.UserDisplayName;
                source.ResponsibleRole = state.Role;
                source.StatusDate = state.UpdatedDate;
                source.TrackerStatus = status;
                source.CurrentStatus = status;
            }
        }

        private void SetNextItemToInProgress(int index)
        {
            Stats nextUpdatedTracker = _statusTrackerList[index + 1];
            nextUpdatedTracker.CurrentStatus = TrackerStatus.InProgress;
        }

        /// <summary>
        /// Fill pattern shared by the status-specific methods below: the last history entry with
        /// the status supplies the details, the matching template step becomes Complete with a
        /// fixed description, and the step after it becomes InProgress.
        /// </summary>
        private void GetStatusTrackerForRequestForChange()
        {
            if ((_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCRequestForChange)) || _statusTrackerList == null)
            {
                return;
            }

            StatusTracker tracker = _trackerList.Where(x => x.MOCStatus == MOCStatus.MOCRequestForChange).LastOrDefault();

            int index = GetIndexOf(MOCStatus.MOCRequestForChange);
            Stats updatedRequestForChange = _statusTrackerList[index];
            UpdateStatusTrackerItem(updatedRequestForChange, tracker, TrackerStatus.Complete, Constant.RequestForChange);
            Stats nextUpdatedRequestForChangeTracker = _statusTrackerList[index + 1];
            nextUpdatedRequestForChangeTracker.CurrentStatus = TrackerStatus.InProgress;
        }

        /// <summary>
        /// Its following template step is Review, which this marks InProgress even when no
        /// stakeholder exists.
        /// </summary>
        private void GetStatusTrackerForOfficeApprovalPending()
        {
            if ((_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCOfficeApprovalPending)) || _statusTrackerList == null)
            {
                return;
            }

            StatusTracker tracker = _trackerList.Where(x => x.MOCStatus == MOCStatus.MOCOfficeApprovalPending).LastOrDefault();

            int index = GetIndexOf(MOCStatus.MOCOfficeApprovalPending);
            Stats updatedTracker = _statusTrackerList[index];
            UpdateStatusTrackerItem(updatedTracker, tracker, TrackerStatus.Complete, Constant.OfficeApprovalPending);
            Stats tracker1 = _statusTrackerList[index + 1];
            tracker1.CurrentStatus = TrackerStatus.InProgress;
        }

        /// <summary>
        /// Finds the Review step by its missing MocStatus. It is filled only when a commented
        /// stakeholder was promoted, otherwise it stays as it was; either way the next step becomes
        /// InProgress. IsShowStakeholderComments is true when StakeholderList still has an item
        /// after the promotion, so two commented stakeholders turn it on and one leaves it off.
        /// </summary>
        private void GetStatusTrackerForReview()
        {           
            Stats status = _statusTrackerList.FirstOrDefault(t => !t.MocStatus.HasValue);

            int index = _statusTrackerList.IndexOf(status);

            if (_hasStakeholder && StakeholderDetails != null)
            {
                StatusTrackerList[index].Description = "Review";
                StatusTrackerList[index].IsMocEscalated = false;
                StatusTrackerList[index].ResponsiblePerson = StakeholderDetails.Name;
                StatusTrackerList[index].ResponsibleRole = StakeholderDetails.Role;
                StatusTrackerList[index].IsShowStakeholderComments = (StakeholderList.Count >= 1);
                StatusTrackerList[index].TrackerStatus = TrackerStatus.Complete;
                StatusTrackerList[index].CurrentStatus = TrackerStatus.Complete;
            }

            StatusTrackerList[index + 1].CurrentStatus = TrackerStatus.InProgress;
        }

        /// <summary>
        /// Same fill pattern; the approved step never offers stakeholder comments.
        /// </summary>
        private void GetStatusTrackerForChangeApprove()
        {
            if ((_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.MocOfficeChangeApproved)) || _statusTrackerList == null)
            {
                return;
            }

            StatusTracker tracker = _trackerList.Where(x => x.MOCStatus == MOCStatus.MocOfficeChangeApproved).LastOrDefault();

            int index = GetIndexOf(MOCStatus.MocOfficeChangeApproved);
            Stats updatedTracker = _statusTrackerList[index];
            UpdateStatusTrackerItem(updatedTracker, tracker, TrackerStatus.Complete,
                Constant.ChangeApproved);

            updatedTracker.IsShowStakeholderComments = false;

            Stats tracker1 = _statusTrackerList[index + 1];
            tracker1.CurrentStatus = TrackerStatus.InProgress;
        }

        /// <summary>
        /// The risk assessment step takes the map-RA-and-task description rather than a pending
        /// label.
        /// </summary>
        private void GetStatusTrackerForRASubmitted()
        {
            if ((_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.MocOfficeRiskAssessmentPending)) || _statusTrackerList == null)
            {
                return;
            }

            StatusTracker tracker = _trackerList.Where(x => x.MOCStatus == MOCStatus.MocOfficeRiskAssessmentPending).LastOrDefault();

            int index = GetIndexOf(MOCStatus.MocOfficeRiskAssessmentPending);
            Stats updatedTracker = _statusTrackerList[index];
            UpdateStatusTrackerItem(updatedTracker, tracker, TrackerStatus.Complete,
                Constant.MapRAAndTask);
            updatedTracker.IsShowStakeholderComments = false;

            Stats tracker1 = _statusTrackerList[index + 1];
            tracker1.CurrentStatus = TrackerStatus.InProgress;
        }

        private void GetStatusTrackerForFinalApprovalPending()
        {
            if ((_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.MocOfficeFinalApprovalPending)) || _statusTrackerList == null)
            {
                return;
            }

            StatusTracker tracker = _trackerList.Where(x => x.MOCStatus == MOCStatus.MocOfficeFinalApprovalPending).LastOrDefault();

            int index = GetIndexOf(MOCStatus.MocOfficeFinalApprovalPending);
            Stats updatedTracker = _statusTrackerList[index];
            UpdateStatusTrackerItem(updatedTracker, tracker, TrackerStatus.Complete,
                Constant.FinalApprovalPending);

            updatedTracker.IsShowStakeholderComments = false;

            Stats tracker1 = _statusTrackerList[index + 1];
            tracker1.CurrentStatus = TrackerStatus.InProgress;
        }

        /// <summary>
        /// An escalated final-approval-pending entry also counts as an escalation, and the last
        /// entry of either kind supplies the details for the Escalation step.
        /// </summary>
        private void GetStatusTrackerForEscalation()
        {
            if ((_trackerList == null || !_trackerList.Any(x => (x.MOCStatus == MOCStatus.MocOfficeEscalated) 
                || (x.MOCStatus == MOCStatus.MocOfficeFinalApprovalPending && x.IsMocEscalated))) || _statusTrackerList == null)
            {
                return;
            }

            StatusTracker tracker = _trackerList.Where(x => (x.MOCStatus == MOCStatus.MocOfficeEscalated)
                || (x.MOCStatus == MOCStatus.MocOfficeFinalApprovalPending && x.IsMocEscalated)).LastOrDefault();

            int index = GetIndexOf(MOCStatus.MocOfficeEscalated);
            Stats updatedTracker = _statusTrackerList[index];
            UpdateStatusTrackerItem(updatedTracker, tracker, TrackerStatus.Complete, "Escalation");

            updatedTracker.IsShowStakeholderComments = false;

            Stats tracker1 = _statusTrackerList[index + 1];
            tracker1.CurrentStatus = TrackerStatus.InProgress;
        }

        /// <summary>
        /// Same fill pattern for the final change approval step.
        /// </summary>
        private void GetStatusTrackerForFinalChangeApprove()
        {
            if ((_trackerList == null || !_trackerList.Any(x => (x.MOCStatus == MOCStatus.MocRequestChangeFinalApprove))) || _statusTrackerList == null)
            {
                return;
            }

            StatusTracker tracker = _trackerList.Where(x => (x.MOCStatus == MOCStatus.MocRequestChangeFinalApprove)).LastOrDefault();

            int index = GetIndexOf(MOCStatus.MocRequestChangeFinalApprove);
            Stats updatedTracker = _statusTrackerList[index];
            UpdateStatusTrackerItem(updatedTracker, tracker, TrackerStatus.Complete, Constant.FinalChangeApprove);

            updatedTracker.IsShowStakeholderComments = false;

            Stats tracker1 = _statusTrackerList[index + 1];
            tracker1.CurrentStatus = TrackerStatus.InProgress;
        }

        /// <summary>
        /// The description written here differs from the template's label, so a completed step
        /// shows a different name from the one it had before.
        /// </summary>
        private void GetStatusTrackerForChangeImplemented()
        {
            if ((_trackerList == null || !_trackerList.Any(x => (x.MOCStatus == MOCStatus.MocOfficeImplemented))) || _statusTrackerList == null)
            {
                return;
            }

            StatusTracker tracker = _trackerList.Where(x => (x.MOCStatus == MOCStatus.MocOfficeImplemented)).LastOrDefault();

            int index = GetIndexOf(MOCStatus.MocOfficeImplemented);
            Stats updatedTracker = _statusTrackerList[index];
            UpdateStatusTrackerItem(updatedTracker, tracker, TrackerStatus.Complete, "Implementation");

            updatedTracker.IsShowStakeholderComments = false;

            Stats tracker1 = _statusTrackerList[index + 1];
            tracker1.CurrentStatus = TrackerStatus.InProgress;
        }

        /// <summary>
        /// Returns the position of the first template step with the status, or 0 when the
        /// collection is null or has no such step, in which case the caller writes to positions 0
        /// and 1.
        /// </summary>
        private int GetIndexOf(MOCStatus status)
        {
            if (_statusTrackerList != null && _statusTrackerList.Any(t => t.MocStatus == status))
            {
                Stats requestTracker = _statusTrackerList.FirstOrDefault(t => t.MocStatus == status);

                return _statusTrackerList.IndexOf(requestTracker);
            }
            return 0;
        }

        /// <summary>
        /// After the fill, TrackerStatus becomes Cancelled to match the template, while
        /// CurrentStatus stays Complete for the visibility pass; no next step is marked.
        /// </summary>
        private void GetStatusTrackerForClosed()
        {
            if ((_trackerList == null || !_trackerList.Any(x => (x.MOCStatus == MOCStatus.MocOfficeClosed))) || _statusTrackerList == null)
            {
                return;
            }

            StatusTracker tracker = _trackerList.Where(x => (x.MOCStatus == MOCStatus.MocOfficeClosed)).LastOrDefault();

            int index = GetIndexOf(MOCStatus.MocOfficeClosed);
            Stats updatedTracker = _statusTrackerList[index];
            UpdateStatusTrackerItem(updatedTracker, tracker, TrackerStatus.Complete, Constant.Closed);

            updatedTracker.TrackerStatus = TrackerStatus.Cancelled;
            updatedTracker.IsShowStakeholderComments = false;
        }

        /// <summary>
        /// Writes into whatever step is currently last, which is Closed unless a rejection trimmed
        /// the list, using the cancellation entry's own description. The step ends with escalation
        /// cleared, TrackerStatus Cancelled and CurrentStatus Complete.
        /// </summary>
        private void GetStatusTrackerForCancelled()
        {
            if ((_trackerList == null || !_trackerList.Any(x => (x.MOCStatus == MOCStatus.MOCRequestChangeCancelled))) || _statusTrackerList == null)
            {
                return;
            }

            StatusTracker tracker = _trackerList.Where(x => (x.MOCStatus == MOCStatus.MOCRequestChangeCancelled)).LastOrDefault();
            Stats requestCancelledTracker = _statusTrackerList.LastOrDefault();

            int index = _statusTrackerList.IndexOf(requestCancelledTracker);
            Stats updatedTracker = _statusTrackerList[index];
            updatedTracker.CurrentStatus = TrackerStatus.InProgress;
            UpdateStatusTrackerItem(updatedTracker, tracker, TrackerStatus.Complete, tracker.StatusDescription);
            updatedTracker.IsMocEscalated = false;
            updatedTracker.TrackerStatus = TrackerStatus.Cancelled;
            updatedTracker.CurrentStatus = TrackerStatus.Complete;
        }

        /// <summary>
        /// The rejection always lands on the current last step. With exactly two history entries
        /// the eight trailing steps are removed, and with exactly three entries seven, so a
        /// ten-step template keeps two or three steps; with the Escalation step already removed it
        /// keeps one fewer. For other counts nothing is trimmed and the rejection overwrites the
        /// Closed step.
        /// </summary>
        private void GetStatusTrackerForChangeRejected()
        {
            OfficeMocStatusDetailViewModel rejected = new OfficeMocStatusDetailViewModel(_trackerList.Where(x => (x.MOCStatus == MOCStatus.MOCRequestChangeRejected)).LastOrDefault(),
                NavigationContext);
            int index = 3;

            // Each Remove takes the step at the shrinking count, so the steps are dropped from the
            // end backwards.
            if (_trackerList.Count == 2)
            {
                index = 1;
                int count = _statusTrackerList.Count();
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
            }

            if (_trackerList.Count == 3)
            {
                index = 2;
                int count = _statusTrackerList.Count();
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
                StatusTrackerList.Remove(StatusTrackerList[count -= 1]);

                // With an MOCApprovalPending entry among the three, position 1, the office
                // approval pending step, is also dropped, so the rejection lands on the step after
                // request for change.
                if (_trackerList.Any(x => (x.MOCStatus == MOCStatus.MOCApprovalPending)))
                {
                    StatusTrackerList.Remove(StatusTrackerList[1]);
                    index = 1;
                }
            }

            // The last step takes the rejection entry's description and details, with
            // TrackerStatus Rejected and CurrentStatus Complete.
            if (rejected != null)
            {
                int count = _statusTrackerList.Count() - 1;
                StatusTrackerList[count].Description = rejected.StatusDescription;
                StatusTrackerList[count].IsMocEscalated = rejected.IsMocEscalated;
                StatusTrackerList[count].ResponsiblePerson = rejected.UserDisplayName;
                StatusTrackerList[count].ResponsibleRole = rejected.Role;
                StatusTrackerList[count].StatusDate = rejected.UpdatedDate;
                StatusTrackerList[count].TrackerStatus = TrackerStatus.Rejected;
                StatusTrackerList[count].CurrentStatus = TrackerStatus.Complete;
            }
        }

        /// <summary>
        /// Relabels position 6 as Reopened with TrackerStatus Reopened and CurrentStatus Complete,
        /// then drops the three trailing steps. With a ten-step template this leaves seven steps
        /// ending at the relabelled one, so final change approval, implementation and closure are
        /// no longer shown.
        /// </summary>
        private void GetStatusTrackerForChangeReopen()
        {
            // A rejection earlier in this refresh may already have shortened the list below
            // position 6, in which case there is no reopen step to fill in or trim.
            if (_statusTrackerList.Count <= 6)
            {
                return;
            }

            OfficeMocStatusDetailViewModel reopended =
                new OfficeMocStatusDetailViewModel(_trackerList.Where(x => (x.MOCStatus == MOCStatus.MOCRequestChangeReopen)).LastOrDefault(), NavigationContext);
            if (reopended != null)
            {
                StatusTrackerList[6].Description = "Reopened";
                StatusTrackerList[6].IsMocEscalated = reopended.IsMocEscalated;
                StatusTrackerList[6].ResponsiblePerson = reopended.UserDisplayName;
                StatusTrackerList[6].ResponsibleRole = reopended.Role;
                StatusTrackerList[6].StatusDate = reopended.UpdatedDate;
                StatusTrackerList[6].TrackerStatus = TrackerStatus.Reopened;
                StatusTrackerList[6].CurrentStatus = TrackerStatus.Complete;
            }

            int count = _statusTrackerList.Count();
            StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
            StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
            StatusTrackerList.Remove(StatusTrackerList[count -= 1]);
        }

        /// <summary>
        /// Removes the first step whose status is escalated; if no such step exists, the collection
        /// is left unchanged.
        /// </summary>
        private void RemoveEscalatedStatus()
        {
            if (_statusTrackerList == null || !_statusTrackerList.Any(t => t.MocStatus == MOCStatus.MocOfficeEscalated))
            {
                return;
            }

            Stats escalation = _statusTrackerList.FirstOrDefault(t => t.MocStatus == MOCStatus.MocOfficeEscalated);

            _statusTrackerList.Remove(escalation);
        }

        /// <summary>
        /// Uses the property setters, unlike the private cleanup helpers, so bound views are
        /// notified that each collection is gone; each child's own Cleanup runs before its
        /// reference is dropped, and the base Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (StatusTrackerList != null)
            {
                StatusTrackerList.Cleanup();
                StatusTrackerList = null;
            }

            if (managementOfChangeDetail != null)
            {
                managementOfChangeDetail = null;
            }

            if (StakeholderDetails != null)
            {
                StakeholderDetails.Cleanup();
                StakeholderDetails = null;
            }

            if (StakeholderList != null)
            {
                StakeholderList.Cleanup();
                StakeholderList = null;
            }
            base.Cleanup();
        }

        /// <summary>
        /// Clears only the backing field; the following initialise step sets a new collection
        /// through the property, which notifies the view.
        /// </summary>
        private void CleanupStatusTrackerList()
        {
            if (_statusTrackerList != null)
            {
                _statusTrackerList.Cleanup();
                _statusTrackerList = null;
            }
        }

        /// <summary>
        /// Cleans up the promoted stakeholder so InitialiseStakeholderDetails sees null and
        /// promotes a new one.
        /// </summary>
        private void CleanupStakeholderDetails()
        {
            if (_stakeholderDetails != null)
            {
                _stakeholderDetails.Cleanup();
                _stakeholderDetails = null;
            }
        }

        /// <summary>
        /// Cleans up the previous stakeholder list; ExtractParameters replaces it only when the new
        /// entity has office stakeholder records.
        /// </summary>
        private void CleanupStakeHolderList()
        {
            if (_stakeholderList != null)
            {
                _stakeholderList.Cleanup();
                _stakeholderList = null;
            }
        }
    }
}
