/*
 * Drives the status actions on the selected management-of-change item in the side list: cancel,
 * reject, submit, send for approval, copy, add, implement and close. Each pair of Can* predicate
 * and action works on the shared SelectedItem; the predicates combine a module security key, the
 * item's MocStatusEnum and the _availableActionRights list, while the actions build a
 * ManagementOfChangeParameter and hand it to the module navigation service. After a status change,
 * OnModIdStatusUpdated or OnNewMocCreated records the mod id and calls Refresh, and
 * RefreshUpdatedMocDetailsAsync reloads one item in place. RaiseCommandChanges re-evaluates every
 * command so buttons follow the new state.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;

#nullable disable
namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start;

public partial class ManagementOfChangeStartItemsViewModel : 
  SideListViewModel<ManagementOfChangeDetailResponseViewModel>
{
  /// <summary>
  /// Navigates to the status-change view with status Reject, passing the selected item as shared
  /// object; no null check, so it relies on its command's predicate having required a selection.
  /// </summary>
  private void RejectMOCChange()
  {
    this.VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationChangeStatusOfChange((INavigationContext) this.NavigationContext, (object) new ManagementOfChangeParameter()
    {
      ModId = ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.ModId,
      Status = MOCStatus.Reject,
      SharedObject = (object) ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem
    });
  }

  /// <summary>
  /// Allows cancel only with the cancel security key granted and a selected item whose status lies
  /// from WorkOpen up to but not including ImplementationStarted, excluding Reject, Cancelled and
  /// Cancel even where they fall inside that range.
  /// </summary>
  private bool CanCancelChange()
  {
    return this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "F1D7E216-8ABF-49F1-B731-ABC6973D8B6E").Permission && ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem != null && ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.MocStatusEnum >= MOCStatus.WorkOpen && ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.MocStatusEnum < MOCStatus.ImplementationStarted && ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.MocStatusEnum != MOCStatus.Reject && ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.MocStatusEnum != MOCStatus.Cancelled && ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.MocStatusEnum != MOCStatus.Cancel;
  }

  /// <summary>
  /// Same navigation as RejectMOCChange but requests status Cancel; the target view performs the
  /// actual status change.
  /// </summary>
  private void CancelChange()
  {
    this.VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationChangeStatusOfChange((INavigationContext) this.NavigationContext, (object) new ManagementOfChangeParameter()
    {
      ModId = ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.ModId,
      Status = MOCStatus.Cancel,
      SharedObject = (object) ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem
    });
  }

  /// <summary>
  /// Submit needs its security key, a selection in WorkApproved or WorkOpen, and WorkCompleted's
  /// key value among the available action rights; a null rights list blocks submit.
  /// </summary>
  private bool CanSubmitMOC()
  {
    return this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "08C68EBD-DACC-4DD2-A908-178E3F6B2736").Permission && ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem != null && (((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.MocStatusEnum == MOCStatus.WorkApproved || ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.MocStatusEnum == MOCStatus.WorkOpen) && this._availableActionRights != null && ((IEnumerable<string>) this._availableActionRights).Any<string>((Func<string, bool>) (x => x == EnumsHelper.GetKeyValue<MOCStatus>(MOCStatus.WorkCompleted)));
  }

  /// <summary>
  /// The risk check parses only the first character of RiskFactorDescription as an integer: a
  /// description starting with '4' gives 4, which is at least 3, so the user must confirm first; a
  /// null description skips straight to approval navigation.
  /// </summary>
  private void SubmitMOC()
  {
    if (((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.RiskFactorDescription != null && Convert.ToInt32(((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.RiskFactorDescription.Substring(0, 1)) >= 3)
    {
      // The dialog result is routed to SubmitConfirmationAction, which repeats the approval
      // navigation on Yes.
      DialogParameters parameters = new DialogParameters()
      {
        OkButtonContent = (object) "Yes",
        CancelButtonContent = (object) "No",
        Content = (object) "There are one or more hazards with risk factor 3 and above.\nReducing the risk factor is recommended.\nClick \"Yes\" if you still want to submit RA & task or Click \"No\" if you want to add further control measures.",
        Closed = new Action<bool?>(this.SubmitConfirmationAction)
      };
      // Confirm returns without navigating here; the outcome arrives later through the Closed
      // callback.
      this.VMService.DialogService.Confirm(parameters);
    }
    else
      this.VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationApprovalToProceed((INavigationContext) this.NavigationContext, (object) new ManagementOfChangeParameter()
      {
        // Linked work order ids, vessel config and the reschedule flag are carried along so the
        // approval view can handle work orders postponed via this change; IsFinalSendToOffice
        // marks this as the final submission.
        ModId = ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.ModId,
        SelectedVessel = this._startParameter,
        SharedObject = (object) ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem,
        IsFinalSendToOffice = true,
        IsPostponeWorkOrderViaMoc = ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.HasRescheduleWorkOrderViaMocLinked,
        ComponentId = this._linkedWorkOrderComponentId,
        SystemAreaId = this._linkedWorkOrderSystemAreaId,
        WorkOrderId = this._linkedWorkOrderId,
        SelectedIds = this._linkedWorkOrderIds,
        IsVesselConfigEPermitChecked = this._isVesselConfigEPermitChecked,
        RefreshTaskTabAction = ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.RefreshTaskTab
      });
  }

  /// <summary>
  /// Called when the risk-factor dialog closes; only an explicit true proceeds, so No or a
  /// dismissed dialog (null) both fall to the else branch.
  /// </summary>
  private void SubmitConfirmationAction(bool? value)
  {
    // Builds the same approval parameter as SubmitMOC's direct path, apart from
    // RefreshTaskTabAction, which is not set here.
    if (value.HasValue && value.GetValueOrDefault())
      this.VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationApprovalToProceed((INavigationContext) this.NavigationContext, (object) new ManagementOfChangeParameter()
      {
        ModId = ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.ModId,
        SelectedVessel = this._startParameter,
        SharedObject = (object) ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem,
        IsFinalSendToOffice = true,
        IsPostponeWorkOrderViaMoc = ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.HasRescheduleWorkOrderViaMocLinked,
        ComponentId = this._linkedWorkOrderComponentId,
        SystemAreaId = this._linkedWorkOrderSystemAreaId,
        WorkOrderId = this._linkedWorkOrderId,
        SelectedIds = this._linkedWorkOrderIds,
        IsVesselConfigEPermitChecked = this._isVesselConfigEPermitChecked
      });
    else
      Messenger.Default.Send<bool>(false, "RANotAdequate");
  }

  /// <summary>
  /// Sends the selected change for approval through the core API, showing a busy indicator for the
  /// duration of the call.
  /// </summary>
  private async Task SubmitForApproval()
  {
    this.AddIsBusy();
    UpdateResponse<bool> response = (UpdateResponse<bool>) null;
    // The current cancellation token is released and a new one taken, so this request runs under
    // its own token.
    this.ReleaseCurrentCancelationToken();
    CancellationToken token = this.GetCurrentCancellationToken();
    try
    {
      response = await this.VMService.DataService.VesselMOCServiceCoreAPI.MocSubmitForApproval(((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.ModId, (string) null, token);
    }
    catch (OperationCanceledException ex)
    {
    }
    finally
    {
      // Busy state is removed in finally so the indicator clears even when the call throws.
      this.RemoveIsBusy();
    }
    // Only a non-null response with Result true refreshes the list and shows the success alert; a
    // false result produces no feedback.
    if (response != null && response.Result)
    {
      this.OnModIdStatusUpdated(((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.ModId);
      this.VMService.DialogService.AlertOnUI(MessageType.Information, (object) "Management of change sent for approval successfully");
    }
  }

  /// <summary>
  /// Opens the add-change view in copy mode, pre-filled from the selected item; the guard checks
  /// _startParameter even though the vessel passed comes from the selected item itself.
  /// </summary>
  private void CopyMOC()
  {
    if (this._startParameter == null)
      return;
    this.VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationAddNewMOC((INavigationContext) this.NavigationContext, (object) new ManagementOfChangeParameter()
    {
      ModId = ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.ModId,
      SelectedVessel = ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.SelectedVessel,
      SharedObject = (object) ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem,
      IsCopyMode = true
    });
  }

  /// <summary>
  /// Copy needs only its security key and any selected item, regardless of status.
  /// </summary>
  private bool CanCopyMOC()
  {
    return this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "6985343D-7130-430F-BC28-9CC5E8B5EC5A").Permission && ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem != null;
  }

  /// <summary>
  /// Adding requires its security key plus a start parameter with a non-empty Identifier, which
  /// AddMOC then passes as the selected vessel.
  /// </summary>
  private bool CanAddMOC()
  {
    return this.VMService.ModuleService.GetSecurityKey("ManagementOfChange", "55D47BC8-4E64-4A21-9E42-9468D313BA43").Permission && this._startParameter != null && !string.IsNullOrEmpty(this._startParameter.Identifier);
  }

  /// <summary>
  /// Handles creation of a new change: the new mod id is recorded before Refresh runs, and the
  /// navigation context's dirty flag is cleared so the refresh is not treated as unsaved edits.
  /// </summary>
  private void OnNewMocCreated(string modId)
  {
    this._selectedModId = modId;
    if (this.NavigationContext != null)
      this.NavigationContext.ClearIsDirty();
    this.Refresh();
  }

  /// <summary>
  /// Unlike OnNewMocCreated, this also clears the list's own dirty flag before refreshing with the
  /// updated mod id.
  /// </summary>
  private void OnModIdStatusUpdated(string modId)
  {
    this.ClearIsDirty();
    if (this.NavigationContext != null)
      this.NavigationContext.ClearIsDirty();
    this._selectedModId = modId;
    this.Refresh();
  }

  /// <summary>
  /// Reloads one change by id and swaps its view model in place, keeping its list position and
  /// selection.
  /// </summary>
  private async Task RefreshUpdatedMocDetailsAsync(string modId, CancellationToken token)
  {
    ManagementOfChangeDetailResponse response = (ManagementOfChangeDetailResponse) null;
    this.AddIsBusy();
    try
    {
      // On cancellation the response stays null and nothing in the list changes.
      response = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMocDetailById(modId, token);
    }
    catch (OperationCanceledException ex)
    {
    }
    finally
    {
      this.RemoveIsBusy();
    }
    if (response != null)
    {
      // Match by ModId; if the item has left the list no replacement happens and the dirty flag is
      // left as it was.
      ManagementOfChangeDetailResponseViewModel temp = this.FirstOrDefault<ManagementOfChangeDetailResponseViewModel>((Func<ManagementOfChangeDetailResponseViewModel, bool>) (obj => obj.ModId == modId));
      if (temp != null)
      {
        int index = this.IndexOf(temp);
        if (index != -1)
        {
          // The RA-tab flag is read from the current selection and copied to the new view model so
          // the same tab stays open after the swap.
          bool isSelectRaTab = ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.IsSelectRATab;
          // Remove then Insert at the saved index keeps ordering: an item at index 4 is replaced
          // by the fresh view model at index 4.
          this.Remove(temp);
          ManagementOfChangeDetailResponseViewModel responseViewModel = new ManagementOfChangeDetailResponseViewModel(response, this.NavigationContext)
          {
            SelectedVessel = this._startParameter,
            IsSelectRATab = isSelectRaTab
          };
          // Selecting the new instance is required because the old one has been removed from the
          // collection.
          this.Insert(index, responseViewModel);
          ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem = responseViewModel;
        }
        ((SpecialisedObservableCollection<ManagementOfChangeDetailResponseViewModel>) this).ClearIsDirty();
      }
    }
  }

  /// <summary>
  /// Implementation is possible only for a WorkOpen selection whose action rights include the key
  /// of ImplementationStarted or, failing that, ImplementationCompleted.
  /// </summary>
  private bool CanImplementation()
  {
    if (((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem != null && ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.MocStatusEnum == MOCStatus.WorkOpen && this._availableActionRights != null)
    {
      IEnumerable<string> availableActionRights = (IEnumerable<string>) this._availableActionRights;
      Func<string, bool> func = (Func<string, bool>) (x => x == EnumsHelper.GetKeyValue<MOCStatus>(MOCStatus.ImplementationStarted));
      if (availableActionRights.Any<string>(func))
        return true;
      func = (Func<string, bool>) (x => x == EnumsHelper.GetKeyValue<MOCStatus>(MOCStatus.ImplementationCompleted));
      return availableActionRights.Any<string>(func);
    }
    return false;
  }

  private void Implementation()
  {
  }

  /// <summary>
  /// Sets stage flags on the selected item from the stage caption; each known stage raises its own
  /// flag and clears the previous stage's flag, except "Approve RA", which sets both IsApproveRA
  /// and IsCreateRA.
  /// </summary>
  private void MOCStageChange(string stage)
  {
    if (((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem != null)
    {
      if (stage.Equals("Final Approval"))
      {
        ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.IsApprovalToProceed = true;
        ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.IsMOCAdded = false;
      }
      else if (stage.Equals("Create RA"))
      {
        ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.IsCreateRA = true;
        ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.IsApprovalToProceed = false;
      }
      else if (stage.Equals("Approve RA"))
      {
        ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.IsApproveRA = true;
        ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.IsCreateRA = true;
      }
      else if (stage.Equals("Start Implementation"))
      {
        ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.IsImplementChange = true;
        ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.IsApproveRA = false;
      }
      else if (stage.Equals("Close MOC"))
      {
        ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.IsClose = true;
        ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.IsImplementChange = false;
      }
    }
    // Runs even with no selection or an unknown stage, so command availability and
    // selection-dependent state are refreshed in every case.
    this.RaiseCommandChanges();
    this.OnSelectedItemChanged();
  }

  /// <summary>
  /// Re-queries CanExecute on every command so bound buttons enable or disable after selection or
  /// status changes; each command is null-checked because it may not have been created yet.
  /// </summary>
  private void RaiseCommandChanges()
  {
    if (this.CloseMOCCommand != null)
      this.CloseMOCCommand.RaiseCanExecuteChanged();
    if (this.ApprovalToProceed != null)
      this.ApprovalToProceed.RaiseCanExecuteChanged();
    if (this.CopyMocCommand != null)
      this.CopyMocCommand.RaiseCanExecuteChanged();
    if (this.CreateRiskAssessment != null)
      this.CreateRiskAssessment.RaiseCanExecuteChanged();
    if (this.ApproveRiskAssessment != null)
      this.ApproveRiskAssessment.RaiseCanExecuteChanged();
    if (this.SubmitForApprovalCommand != null)
      this.SubmitForApprovalCommand.RaiseCanExecuteChanged();
    if (this.ImplementChangeCommand != null)
      this.ImplementChangeCommand.RaiseCanExecuteChanged();
    if (this.ImplementationCommand != null)
      this.ImplementationCommand.RaiseCanExecuteChanged();
    if (this.CancelMOCCommand != null)
      this.CancelMOCCommand.RaiseCanExecuteChanged();
    if (this.DeleteMOCCommand != null)
      this.DeleteMOCCommand.RaiseCanExecuteChanged();
    if (this.RejectMOCCommand != null)
      this.RejectMOCCommand.RaiseCanExecuteChanged();
    if (this.RejectChangeCommand != null)
      this.RejectChangeCommand.RaiseCanExecuteChanged();
    if (this.ReopenMOCCommand != null)
      this.ReopenMOCCommand.RaiseCanExecuteChanged();
    if (this.AddMocCommand != null)
      this.AddMocCommand.RaiseCanExecuteChanged();
    if (this.EscalateCommand != null)
      this.EscalateCommand.RaiseCanExecuteChanged();
    if (this.RefreshCommand != null)
      this.RefreshCommand.RaiseCanExecuteChanged();
    if (this.PostponeWorkOrderCommand != null)
      this.PostponeWorkOrderCommand.RaiseCanExecuteChanged();
    if (this.EditMOCCommand != null)
      this.EditMOCCommand.RaiseCanExecuteChanged();
    if (this.SendToOfficeCommand != null)
      this.SendToOfficeCommand.RaiseCanExecuteChanged();
    if (this.ApproveChangeCommand != null)
      this.ApproveChangeCommand.RaiseCanExecuteChanged();
    if (this.CompleteImplementationCommand != null)
      this.CompleteImplementationCommand.RaiseCanExecuteChanged();
    // These last three are read from backing fields rather than properties, again only when not
    // null.
    var finalReviewCommand = this._finalReviewCommand;
    if (finalReviewCommand != null)
      finalReviewCommand.RaiseCanExecuteChanged();
    var changeFinalChangeCommand = this._rejectFinalChangeCommand;
    if (changeFinalChangeCommand != null)
      changeFinalChangeCommand.RaiseCanExecuteChanged();
    var mocCommand = this._initialReopenMOCCommand;
    if (mocCommand == null)
      return;
    mocCommand.RaiseCanExecuteChanged();
  }

  /// <summary>
  /// A null newMOC is ignored, yet commands are still re-evaluated and the list refreshed.
  /// </summary>
  private void NewChangeAdded(
    ManagementOfChangeDetailResponseViewModel newMOC)
  {
    if (newMOC != null)
    {
      this._newMOC = newMOC;
      // Marks the held view model as just added; MOCStageChange clears IsMOCAdded again on "Final
      // Approval".
      this._newMOC.IsMOCAdded = true;
    }
    this.RaiseCommandChanges();
    this.Refresh();
  }

  /// <summary>
  /// Opens the add-change view for the current vessel only; nothing happens without a start
  /// parameter.
  /// </summary>
  private void AddMOC()
  {
    if (this._startParameter == null)
      return;
    this.VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationAddNewMOC((INavigationContext) this.NavigationContext, (object) new ManagementOfChangeParameter()
    {
      SelectedVessel = this._startParameter
    });
  }

  /// <summary>
  /// Closing requires an ImplementationCompleted selection with Closed's key among the action
  /// rights; no security key is checked here.
  /// </summary>
  private bool CanCloseMOC()
  {
    return ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem != null && ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.MocStatusEnum == MOCStatus.ImplementationCompleted && this._availableActionRights != null && ((IEnumerable<string>) this._availableActionRights).Any<string>((Func<string, bool>) (x => x == EnumsHelper.GetKeyValue<MOCStatus>(MOCStatus.Closed)));
  }

  /// <summary>
  /// Changes with rescheduled work orders linked go through the associated-jobs check first; others
  /// open the close view directly.
  /// </summary>
  private void CloseMOC()
  {
    if (((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.HasRescheduleWorkOrderViaMocLinked)
      this.CheckAssociatedJobsRWDCondition();
    else
      this.VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationCloseMOC((INavigationContext) this.NavigationContext, "Close MOC", (object) ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem);
  }

  /// <summary>
  /// If any associated job's StatusId differs from the Completed key, the pending-jobs alert dialog
  /// is shown instead of closing; a null or fully completed list leads to the close view.
  /// </summary>
  private void CheckAssociatedJobsRWDCondition()
  {
    if (((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.AssociatedJobsToReschedule != null && ((IEnumerable<RescheduleViaMocAssociatedJobsResponseViewModel>) ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.AssociatedJobsToReschedule).Any<RescheduleViaMocAssociatedJobsResponseViewModel>((Func<RescheduleViaMocAssociatedJobsResponseViewModel, bool>) (x => x.StatusId != EnumsHelper.GetKeyValue<JobStatus>(JobStatus.Completed))))
    {
      // The dialog receives the vessel id and name and the underlying job entities unwrapped from
      // their view models.
      ManagementOfChangeParameter parameter = new ManagementOfChangeParameter()
      {
        VesselId = this._vesselId,
        VesselName = this._vesselName,
        AssociatedJobsToReschedule = ((IEnumerable<RescheduleViaMocAssociatedJobsResponseViewModel>) ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem.AssociatedJobsToReschedule).Select<RescheduleViaMocAssociatedJobsResponseViewModel, RescheduleViaMocAssociatedJobsResponse>((Func<RescheduleViaMocAssociatedJobsResponseViewModel, RescheduleViaMocAssociatedJobsResponse>) (x => x.Entity)).ToList<RescheduleViaMocAssociatedJobsResponse>()
      };
      this.VMService.ModuleNavigationService.ManagementOfChange.NavigateToMocLinkedAssociatedJobsRwdPendingAlertDialog((INavigationContext) this.NavigationContext, parameter);
    }
    else
      this.VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationCloseMOC((INavigationContext) this.NavigationContext, "Close MOC", (object) ((BaseScrollCollection<ManagementOfChangeDetailResponseViewModel>) this).SelectedItem);
  }
}
