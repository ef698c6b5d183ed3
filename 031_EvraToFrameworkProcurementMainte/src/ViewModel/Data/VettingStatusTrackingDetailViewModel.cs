/*
 * Builds the vetting progress tracker for one vetting request. A caller sets
 * RequestTrackingDetails and then calls Refresh. Refresh turns the request's status history into
 * _vettingStatusList, picks one item for each of five stages from that history, and passes them to
 * SetData. SetData numbers the items and refills the bound VettingStatusTrackList. SetCurrentStage
 * then marks each item Completed, Current or BeyondCurrent against the request's current status
 * id, and ChangeStatusBarAsPerCompanyMaintainerConditions overrides those marks for particular
 * current states.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
  using GalaSoft.MvvmLight.Command;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows;
  using EvraTo.DataServices.Shared.Enumerations;
  using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
  using EvraTo.Framework.Common.Module.ViewModel.Data;
  using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
  using EvraTo.Framework.Common.Services;
  using EvraTo.Framework.Common.ViewModel;
  using Telerik.Windows.Controls;
  using EvraTo.DataServices.Shared.Contracts.Common;
  using static EvraTo.Framework.ProcurementMaintenance.ViewModel.Data.Enumerations;

  /// <summary>
  /// View Model class For VettingStatusTrackingDetailView
  /// </summary>
  public class VettingStatusTrackingDetailViewModel : BaseViewModel
  {
    #region "Private Members"
    /// <summary>
    /// Private List member of type VettingStatus
    /// </summary>
    private List<VettingStatus> _vettingStatusList;

    /// <summary>
    /// Private member for VettingStatusTrackList
    /// </summary>
    private SpecialisedObservableCollection<VettingStatus> _vettingStatusTrackList;

    #endregion

    #region "Public Members"

    /// <summary>
    /// Gets or sets VettingStatusTrackList
    /// </summary>
    public SpecialisedObservableCollection<VettingStatus> VettingStatusTrackList
    {
      get { return _vettingStatusTrackList; }
      // MvvmLight's Set raises a property change only when a different collection instance is
      // assigned. SetData refills the existing instance instead, so only the constructor and
      // Cleanup replace it.
      set { this.Set(() => this.VettingStatusTrackList, ref _vettingStatusTrackList, value); }
    }

    /// <summary>
    /// Gets or sets RequestTrackingDetails
    /// </summary>
    public VettingRequestDetailResponse RequestTrackingDetails { get; set; }

    #endregion

    #region "Public Constructor"

    /// <summary>
    /// initialize an instance of VettingStatusTrackingDetailViewModel class.
    /// </summary>
    /// <param name="context">argument context</param>
    public VettingStatusTrackingDetailViewModel(INavigationContext context)
      : base(context)
    {
      // Both collections start empty so that SetData can clear the bound list and
      // SetUpTrackerDetails can query the history list before any data has loaded.
      this.VettingStatusTrackList = new SpecialisedObservableCollection<VettingStatus>();
      this._vettingStatusList = new List<VettingStatus>();
    }

    #endregion

    #region "Public Methods"

    /// <summary>
    /// Refresh the controls.
    /// </summary>
    /// <param name="vettingRequestId">Vetting Request Id</param>
    public void Refresh(string vettingRequestId)
    {
      // RequestTrackingDetails must be assigned before this call because it is the only data
      // source. When it is null, the history stays empty and the tracker is rebuilt as five stages
      // with no dates, all marked BeyondCurrent.
      this.GetVettingStatusTracker(vettingRequestId);
    }

    /// <summary>
    /// Cleans up the view model.
    /// </summary>
    public override void Cleanup()
    {
      // SetData and SetCurrentStage dereference VettingStatusTrackList, so they need it to exist
      // and cannot run once it has been set to null here.
      this.VettingStatusTrackList = null;
      this.RequestTrackingDetails = null;
      base.Cleanup();
    }

    #endregion

    #region "Private Methods"

    /// <summary>
    /// Populate Vetting Tracking Details
    /// </summary>
    /// <param name="vettingRequestId">Vetting Request Id</param>
    private void GetVettingStatusTracker(string vettingRequestId)
    {
        // The history must be rebuilt first because every lookup in SetUpTrackerDetails reads
        // _vettingStatusList.
        this.GetDataForVettingTracker();
        this.SetUpTrackerDetails();
    }

    /// <summary>
    /// method to set up tracker details
    /// </summary>
    private void SetUpTrackerDetails()
    {
      // A Rejected or RequestIncomplete history entry with SortOrder 2 takes the second tracker
      // slot in place of the pending stage. Any other SortOrder leaves the second slot to the
      // normal flow, and only the first entry with each id is checked.
      bool isRejected = false;
      bool isRequestIncomplete = false;
      List<VettingStatus> statusBarList = new List<VettingStatus>();
      VettingStatus rejectedStatus = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Rejected))).FirstOrDefault();
      if (rejectedStatus != null)
      {
        isRejected = rejectedStatus.SortOrder == 2;
      }

      VettingStatus requestIncompleteStatus = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.RequestIncomplete))).FirstOrDefault();
      if (requestIncompleteStatus != null)
      {
        isRequestIncomplete = requestIncompleteStatus.SortOrder == 2;
      }

      // Exactly five items are built, with StagePriority 1 to 5. Each takes its fields from the
      // first history entry with the matching status id, so a stage with no history entry still
      // appears, with null or default values.
      statusBarList.Add(new VettingStatus(this.NavigationContext)
      {
        Status = EnumsHelper.GetDescription(VettingStatusEnum.Requested),
        VettingStatusId = EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Requested),
        StatusDate = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Requested))).Select(x => x.StatusDate).FirstOrDefault(),
        ServiceName = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Requested))).Select(x => x.ServiceName).FirstOrDefault(),
        ApproachedBy = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Requested))).Select(x => x.ApproachedBy).FirstOrDefault(),
        StagePriority = 1
      });
      // Slot two is chosen in this order: rejected, returned as incomplete, cancelled, otherwise
      // pending. The first three look up their details by a Status name equal to the enum
      // description rather than by id, so an entry with the right id but a different name gives an
      // item with no date, user or reason.
      if (isRejected)
      {
        statusBarList.Add(new VettingStatus(this.NavigationContext)
        {
          Status = EnumsHelper.GetDescription(VettingStatusEnum.Rejected),
          VettingStatusId = EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Rejected),
          StatusDate = this._vettingStatusList.Where(x => string.Equals(x.Status, EnumsHelper.GetDescription(VettingStatusEnum.Rejected)))
            .Select(x => x.StatusDate).FirstOrDefault(),
          ApproachedBy = this._vettingStatusList.Where(x => string.Equals(x.Status, EnumsHelper.GetDescription(VettingStatusEnum.Rejected))).Select(x => x.ApproachedBy).FirstOrDefault(),
          RejectReason = this._vettingStatusList.Where(x => string.Equals(x.Status, EnumsHelper.GetDescription(VettingStatusEnum.Rejected))).Select(x => x.RejectReason).FirstOrDefault(),
          StagePriority = 2
        });
      }
      else if (isRequestIncomplete)
      {
        statusBarList.Add(new VettingStatus(this.NavigationContext)
        {
          Status = EnumsHelper.GetDescription(VettingStatusEnum.RequestIncomplete),
          VettingStatusId = EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.RequestIncomplete),
          StatusDate = this._vettingStatusList.Where(x => string.Equals(x.Status, EnumsHelper.GetDescription(VettingStatusEnum.RequestIncomplete)))
            .Select(x => x.StatusDate).FirstOrDefault(),
          ApproachedBy = this._vettingStatusList.Where(x => string.Equals(x.Status, EnumsHelper.GetDescription(VettingStatusEnum.RequestIncomplete))).Select(x => x.ApproachedBy).FirstOrDefault(),
          RejectReason = this._vettingStatusList.Where(x => string.Equals(x.Status, EnumsHelper.GetDescription(VettingStatusEnum.RequestIncomplete))).Select(x => x.RejectReason).FirstOrDefault(),
          StagePriority = 2
        });
      }
      else if (this._vettingStatusList.Any(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Cancelled))))
      {
        // Cancelled needs only an entry with that id to be present. No SortOrder test is applied,
        // unlike the rejected and incomplete cases.
        statusBarList.Add(new VettingStatus(this.NavigationContext)
        {
          Status = EnumsHelper.GetDescription(VettingStatusEnum.Cancelled),
          VettingStatusId = EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Cancelled),
          StatusDate = this._vettingStatusList.Where(x => string.Equals(x.Status, EnumsHelper.GetDescription(VettingStatusEnum.Cancelled)))
            .Select(x => x.StatusDate).FirstOrDefault(),
          ApproachedBy = this._vettingStatusList.Where(x => string.Equals(x.Status, EnumsHelper.GetDescription(VettingStatusEnum.Cancelled))).Select(x => x.ApproachedBy).FirstOrDefault(),
          RejectReason = this._vettingStatusList.Where(x => string.Equals(x.Status, EnumsHelper.GetDescription(VettingStatusEnum.Cancelled))).Select(x => x.RejectReason).FirstOrDefault(),
          StagePriority = 2
        });
      }
      else
      {
        // The pending stage carries the ReadyForVetting id. So when the request's current status
        // is ReadyForVetting, this is the item SetCurrentStage marks as Current.
        statusBarList.Add(new VettingStatus(this.NavigationContext)
        {
          Status = EnumsHelper.GetDescription(VettingStatusEnum.Pending),
          VettingStatusId = EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.ReadyForVetting),
          StatusDate = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.ReadyForVetting))).Select(x => x.StatusDate).FirstOrDefault(),
          ValidatedBy = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.ReadyForVetting))).Select(x => x.ValidatedBy).FirstOrDefault(),
          TemplateName = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.ReadyForVetting))).Select(x => x.TemplateName).FirstOrDefault(),
          IsShowDetailButton = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.ReadyForVetting))).Select(x => x.IsShowDetailButton).FirstOrDefault(),
          StagePriority = 2
        });
      }

      // GetDataForVettingTracker sets IsRequestReturnFromPendingSignOff only on PendingSignOff
      // entries, so it is false on this item. The returned case is detected later through the
      // sign-off item.
      statusBarList.Add(new VettingStatus(this.NavigationContext)
      {
        Status = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgress),
        VettingStatusId = EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress),
        StatusDate = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress))).Select(x => x.StatusDate).FirstOrDefault(),
        IdleSince = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress))).Select(x => x.IdleSince).FirstOrDefault(),
        IsShowDetailButton = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress))).Select(x => x.IsShowDetailButton).FirstOrDefault(),
        IsAnyTitleHasFailed = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress))).Select(x => x.IsAnyTitleHasFailed).FirstOrDefault(),
        IsRequestReturnFromPendingSignOff = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress))).Select(x => x.IsRequestReturnFromPendingSignOff).FirstOrDefault(),
        ApproachedBy = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress))).Select(x => x.ApproachedBy).FirstOrDefault(),
        StagePriority = 3
      });

      // UserRole was built as role plus user in GetDataForVettingTracker.
      // IsRequestReturnFromPendingSignOff here is true only when the request is currently in
      // VettingInProgress and has a sign-off entry, and that flag drives the Returned marking
      // later.
      statusBarList.Add(new VettingStatus(this.NavigationContext)
      {
        Status = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
        VettingStatusId = EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff),
        StatusDate = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff))).Select(x => x.StatusDate).FirstOrDefault(),
        UserRole = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff))).Select(x => x.UserRole).FirstOrDefault(),
        IsShowDetailButton = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff))).Select(x => x.IsShowDetailButton).FirstOrDefault(),
        IsAnyTitleHasFailed = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff))).Select(x => x.IsAnyTitleHasFailed).FirstOrDefault(),
        IsRequestReturnFromPendingSignOff = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff))).Select(x => x.IsRequestReturnFromPendingSignOff).FirstOrDefault(),
        StagePriority = 4
      });

      // The last slot shows Rejected only when a Rejected entry exists, did not already take slot
      // two, and the request was not returned as incomplete; otherwise it shows Approved. Example:
      // a Rejected entry with SortOrder 5 gives Pending in slot two and Rejected in slot five.
      // SortOrder 2 gives Rejected in slot two and Approved in slot five.
      if (!isRejected && !isRequestIncomplete && this._vettingStatusList.Any(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Rejected))))
      {
        statusBarList.Add(new VettingStatus(this.NavigationContext)
        {
          Status = EnumsHelper.GetDescription(VettingStatusEnum.Rejected),
          VettingStatusId = EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Rejected),
          StatusDate = this._vettingStatusList.Where(x => string.Equals(x.Status, EnumsHelper.GetDescription(VettingStatusEnum.Rejected))).Select(x => x.StatusDate).FirstOrDefault(),
          ApproachedBy = this._vettingStatusList.Where(x => string.Equals(x.Status, EnumsHelper.GetDescription(VettingStatusEnum.Rejected))).Select(x => x.ApproachedBy).FirstOrDefault(),
          RejectReason = this._vettingStatusList.Where(x => string.Equals(x.Status, EnumsHelper.GetDescription(VettingStatusEnum.Rejected))).Select(x => x.RejectReason).FirstOrDefault(),
          StagePriority = 5
        });
      }
      else
      {
        statusBarList.Add(new VettingStatus(this.NavigationContext)
        {
          Status = EnumsHelper.GetDescription(VettingStatusEnum.Approved),
          VettingStatusId = EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Approved),
          StatusDate = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Approved))).Select(x => x.StatusDate).FirstOrDefault(),
          ApproachedBy = this._vettingStatusList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Approved))).Select(x => x.ApproachedBy).FirstOrDefault(),
          StagePriority = 5
        });
      }

      // When the request's current status is Approved or Rejected, and it was not rejected at slot
      // two, IdleSince on the in-progress item is set to null.
      if (this.RequestTrackingDetails != null
              && ( string.Equals(this.RequestTrackingDetails.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Rejected))
                || string.Equals(this.RequestTrackingDetails.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Approved)))
              && !isRejected)
      {
        if (statusBarList != null && statusBarList.Any())
        {
          statusBarList.ForEach(x =>
          {
            if (string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress)))
            {
              x.IdleSince = null;
            }
          });
        }
      }

      // The request's own current status id, not the history, decides which stage is Current. A
      // null RequestTrackingDetails passes null, which marks every stage BeyondCurrent.
      this.SetData(statusBarList, this.RequestTrackingDetails?.VettingStatusId);
    }

    /// <summary>
    /// Populate Data for case and timelines tracker
    /// </summary>
    /// <param name="statisticCollection">Status Collection List</param>
    /// <param name="currentState">Current Tracker status</param>
    public void SetData(List<VettingStatus> statisticCollection, string currentState)
    {
      // alterationCount flips on each item, so five items get AlterationCount 0, 1, 0, 1, 0.
      // StatusNumber counts from 1 in list order. The passed items are changed and added to the
      // bound list as they are.
      bool alterationCount = false;
      int currentStatusNumber = 1;
      // A null or empty collection leaves the existing tracker items in place, but SetCurrentStage
      // still marks them again against currentState.
      if (statisticCollection != null && statisticCollection.Any())
      {
        this.VettingStatusTrackList.Clear();
        foreach (VettingStatus status in statisticCollection)
        {
          status.AlterationCount = alterationCount ? 1 : 0;
          status.StatusNumber = currentStatusNumber++;
          this.VettingStatusTrackList.Add(status);
          alterationCount = !alterationCount;
        }
      }

      this.SetCurrentStage(currentState);
    }

    /// <summary>
    /// Method to set current stage
    /// </summary>
    /// <param name="currentState">Current Tracker status</param>
    private void SetCurrentStage(string currentState)
    {
      // Marking goes by position. Items before the first one whose id equals currentState become
      // Completed, that item becomes Current, and later items become BeyondCurrent. Example: with
      // ids Requested, ReadyForVetting, VettingInProgress, PendingSignOff, Approved and current
      // VettingInProgress, the marks are Completed, Completed, Current, BeyondCurrent,
      // BeyondCurrent. If no item matches, every item ends Completed.
      if (!string.IsNullOrWhiteSpace(currentState))
      {
        if (this.VettingStatusTrackList != null && this.VettingStatusTrackList.Any())
        {
          bool flag = false;
          foreach (VettingStatus status in this.VettingStatusTrackList)
          {
            if (status.VettingStatusId != currentState)
            {
              if (flag)
              {
                status.TrackerStatus = TrackerStatus.BeyondCurrent;
              }
              else
              {
                // The lines between the status bars are set to TrackerStatus as Complete using this
                status.TrackerStatus = TrackerStatus.Completed;
              }
            }
            else
            {
              // The lines after the status bars are set to TrackerStatus as BeyondCurrent using this
              status.TrackerStatus = TrackerStatus.Current;
              // Once set, flag stays true, so every later non-matching item is BeyondCurrent. A
              // second item with the same id would also be marked Current.
              flag = true;
            }
          }

          // The positional marks are applied first so that the state-specific overrides can
          // replace them.
          this.ChangeStatusBarAsPerCompanyMaintainerConditions(currentState);
        }
      }
      else
      {
        // A null or blank current state marks every existing item BeyondCurrent.
        foreach (VettingStatus status in this.VettingStatusTrackList)
        {
          status.TrackerStatus = TrackerStatus.BeyondCurrent;
        }
      }
    }

    /// <summary>
    /// Method to change status bar as per company maintainer scenarios
    /// </summary>
    /// <param name="currentStateId">Current Status Id</param>
    private void ChangeStatusBarAsPerCompanyMaintainerConditions(string currentStateId)
    {
      // When Requested is the current state, its item is marked Completed instead of Current. The
      // first stage then shows as done and the rest stay BeyondCurrent.
      if (string.Equals(currentStateId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Requested)))
      {
        List<VettingStatus> statusBarToEdit = this.VettingStatusTrackList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Requested))).ToList();
        if (statusBarToEdit != null && statusBarToEdit.Any())
        {
          statusBarToEdit.ForEach(x =>
          {
            x.TrackerStatus = TrackerStatus.Completed;
          });
        }
      }

      // Approved sits in the last slot, so marking it Completed instead of Current leaves every
      // item Completed.
      if (string.Equals(currentStateId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Approved)))
      {
        List<VettingStatus> statusBarToEdit = this.VettingStatusTrackList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Approved))).ToList();
        if (statusBarToEdit != null && statusBarToEdit.Any())
        {
          statusBarToEdit.ForEach(x =>
          {
            x.TrackerStatus = TrackerStatus.Completed;
          });
        }
      }

      // A current Rejected status gives the Rejected item, in slot two or slot five, the Rejected
      // mark. Items before it stay Completed and items after it stay BeyondCurrent.
      if (string.Equals(currentStateId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Rejected)))
      {
        List<VettingStatus> statusBarToEdit = this.VettingStatusTrackList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Rejected))).ToList();
        if (statusBarToEdit != null && statusBarToEdit.Any())
        {
          statusBarToEdit.ForEach(x =>
          {
            x.TrackerStatus = TrackerStatus.Rejected;
          });
        }
      }

      // This is the return from sign-off: the request is back in VettingInProgress and the
      // sign-off item carries the return flag. The in-progress and sign-off items both become
      // Returned, replacing the Current and BeyondCurrent marks set by position.
      if (string.Equals(currentStateId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress))
          && this.VettingStatusTrackList.Any(x => x.IsRequestReturnFromPendingSignOff))
      {
        List<VettingStatus> statusBarToEdit = this.VettingStatusTrackList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff))
                                                                                  || string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress))).ToList();
        if (statusBarToEdit != null && statusBarToEdit.Any())
        {
          statusBarToEdit.ForEach(x =>
          {
            x.TrackerStatus = TrackerStatus.Returned;
            if (string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress)))
            {
              // Only the in-progress item gets this flag; the sign-off item is marked Returned
              // without it.
              x.IsPreviousStageCompleteForVPToShowCompleteLine = true;
            }
          });
        }
      }

      // A RequestIncomplete item exists only when it took slot two, so this Returned mark and
      // IsRequestReturnedToVix apply only then. Otherwise no item matches and every item stays
      // Completed from the positional pass.
      if (string.Equals(currentStateId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.RequestIncomplete)))
      {
        List<VettingStatus> statusBarToEdit = this.VettingStatusTrackList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.RequestIncomplete))).ToList();
        if (statusBarToEdit != null && statusBarToEdit.Any())
        {
          statusBarToEdit.ForEach(x =>
          {
            x.TrackerStatus = TrackerStatus.Returned;
            x.IsRequestReturnedToVix = true;
          });
        }
      }

      // Cancelled is given the Rejected mark. Its item exists only when slot two went to
      // Cancelled; otherwise every item stays Completed.
      if (string.Equals(currentStateId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Cancelled)))
      {
        List<VettingStatus> statusBarToEdit = this.VettingStatusTrackList.Where(x => string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.Cancelled))).ToList();
        if (statusBarToEdit != null && statusBarToEdit.Any())
        {
          statusBarToEdit.ForEach(x =>
          {
            x.TrackerStatus = TrackerStatus.Rejected;
          });
        }
      }
    }

    /// <summary>
    /// Method to get Data for Vetting History
    /// </summary>
    private void GetDataForVettingTracker()
    {
      // The old history is cleared first, so a request with no history leaves _vettingStatusList
      // empty and the tracker is built from empty stages.
      this._vettingStatusList.Clear();
      List<VettingStatus> status = new List<VettingStatus>();
      if (this.RequestTrackingDetails != null
        && this.RequestTrackingDetails.VettingStatusHistory != null && this.RequestTrackingDetails.VettingStatusHistory.Any())
      {
          this.RequestTrackingDetails.VettingStatusHistory.ForEach(x =>
          {
            // Each history entry becomes one VettingStatus. IdleSince is text: "3" becomes "3
            // Day(s)" and a blank value becomes "0 Day(s)". UserRole joins role and user, so role
            // "R" and user "U" give "R - U", and a blank role gives only the user. ApproachedBy
            // and ValidatedBy both take VettingStatusBy.
            status.Add(new VettingStatus(this.NavigationContext)
            {
              Status = x.VettingStatusName,
              VettingStatusId = x.VettingStatusId,
              StatusDate = x.VettingStatusDate,
              ApproachedBy = x.VettingStatusBy,
              ValidatedBy = x.VettingStatusBy,
              IdleSince = !string.IsNullOrWhiteSpace(x.IdleSinceDays) ? x.IdleSinceDays + " Day(s)" : "0 Day(s)",
              UserRole = (!string.IsNullOrWhiteSpace(x.RoleName) ? x.RoleName + " - " : null) + x.VettingStatusBy,
              IsShowDetailButton = (string.Equals(EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.ReadyForVetting), x.VettingStatusId) || string.Equals(EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress), x.VettingStatusId))
                                                                || string.Equals(EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff), x.VettingStatusId),
              IsAnyTitleHasFailed = x.IsAnyTitleHasFailed,
              IsRequestReturnFromPendingSignOff = string.Equals(this.RequestTrackingDetails.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.VettingInProgress))
                                                                                && string.Equals(x.VettingStatusId, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.PendingSignOff)),
              RejectReason = x.RejectReason,
              SortOrder = x.SortOrder
            });
          });

          // The new list replaces the field instead of refilling the list that was just cleared.
          this._vettingStatusList = status;
      }
    }
    #endregion
  }
}
