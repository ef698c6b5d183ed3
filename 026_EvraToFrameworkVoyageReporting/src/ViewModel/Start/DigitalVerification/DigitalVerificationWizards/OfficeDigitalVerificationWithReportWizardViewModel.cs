using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using POSAuditLogEventType = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.POSAuditLogEventType;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards
{
  /// <summary>
  /// ViewModel for Office Digital Verification With Report Wizard
  /// </summary>
  public class OfficeDigitalVerificationWithReportWizardViewModel : WizardViewModel<VerificationWizardSharedData>
  {
    /// <summary>
    /// Initializes a new instance of the OfficeDigitalVerificationWithReportWizardViewModel class.
    /// </summary>
    /// <param name="navigationContext">The current navigation context.</param>
    /// <param name="onSaveAction">Action to be invoked on selecting save button.</param>
    /// <param name="closeAction">Action to be invoked on close button.</param>
    public OfficeDigitalVerificationWithReportWizardViewModel(INavigationContext navigationContext, Action onSaveAction, Action closeAction)
      : base("Verify Event", "Verify Event", null)
    {
      this.HookContext(navigationContext);
      this._onSaveAction = onSaveAction;
      this._closeAction = closeAction;
    }

    #region Private Members

    /// <summary>
    /// Save action
    /// </summary>
    private Action _saveAction;

    /// <summary>
    /// On save action
    /// </summary>
    private Action _onSaveAction;

    /// <summary>
    /// Close action
    /// </summary>
    private Action _closeAction;

    /// <summary>
    /// Deck wizard step
    /// </summary>
    private OfficeDigitalVerificationDeckWizardStepViewModel _deckWizardStep;

    /// <summary>
    /// Engine wizard step
    /// </summary>
    private OfficeDigitalVerificationEngineWizardStepViewModel _engineWizardStep;

    /// <summary>
    /// Vessel id
    /// </summary>
    private string _vesselId;

    /// <summary>
    /// Pos id
    /// </summary>
    private string _posId;

    /// <summary>
    /// Spa id
    /// </summary>
    private string _spaId;

    /// <summary>
    /// Enhanced Noon Report Id
    /// </summary>
    private string _enhancedNoonReportId;

    /// <summary>
    /// Comparision report details
    /// </summary>
    private string _comparisionReportDetails;

    /// <summary>
    /// Vessel details
    /// </summary>
    private VesselHeaderDetailViewModel _vesselHeaderDetail;

    /// <summary>
    /// Sea passage event header detail
    /// </summary>
    private SeaPassageEventHeaderDetailViewModel _seaPassageEventHeaderDetail;

    /// <summary>
    /// Report UTC Date time
    /// </summary>
    private DateTime? _reportUtcDateTime { get; set; }

    /// <summary>
    /// Logged in user details
    /// </summary>
    private User _currentUser;

    /// <summary>
    /// Indicates whether acknowledgement is enabled
    /// </summary>
    private bool _isAcknowledgmentEnabled;

    /// <summary>
    /// Digital Verification Request ID
    /// </summary>
    private string _dvrId;

    /// <summary>
    /// Digital Verification Detail for Office Confirmation
    /// </summary>
    private DigitalVerificationApprovalDetailResponseViewModel _digitalVerificationDetail;

    /// <summary>
    /// Is View mode
    /// </summary>
    private bool _isViewMode;
    #endregion

    #region Public Methods

    /// <summary>
    /// Refresh asynchronously
    /// </summary>
    /// <param name="parameter">Abs type</param>
    /// <returns></returns>
    public override async Task RefreshAsync(object parameter)
    {

      if (parameter != null)
      {
        // The parameter is cast with "as", so a value of another type becomes null and
        // ExtractParameters keeps the identifiers from the previous refresh.
        this.ExtractParameters(parameter as VoyageListParameter);

        this.AddIsBusy();

        try
        {
          // The previous token is released before a new one is taken, so loads still running from
          // an earlier refresh are cancelled and cannot overwrite the fields.
          this.ReleaseCurrentCancelationToken();

          CancellationToken token = this.GetCurrentCancellationToken();

          // All four loads run at once and each writes only its own field. A cancelled load leaves
          // its field as it was, and the shared data below is still built.
          await Task.WhenAll(this.GetVesselHeaderDetail(this._vesselId),
              this.GetSeaPassageEventHeaderDetailAsync(token),
              this.GetCurrentUser(token),
              this.GetDigitalVerificationDetailForOfficeConfirmationAsync(token));
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
          this.RemoveIsBusy();
        }
      }

      // SharedData is rebuilt on every refresh, even when the parameter is null.
      // _digitalVerificationDetail may be null here whenever its load returns nothing or has no
      // vessel or DVR id.
      this.SharedData = new VerificationWizardSharedData
      {
        VesselHeaderDetail = this._vesselHeaderDetail,
        SeaPassageEventHeaderDetail = this._seaPassageEventHeaderDetail,
        ReportDateTime = this._digitalVerificationDetail is not null ? this._digitalVerificationDetail.ReportUtcDateTime : default,
        VesselId = this._vesselId,
        SpaId = this._spaId,
        PosId = this._posId,
        DvrId = this._dvrId,
        ShowViewPreviousHistoryCommand = this._digitalVerificationDetail?.ReopenCount > 0,
        ViewCommentHistoryAction = this.NavigateToAuditLogsDialog,
        IsAcknowledgmentEnabled = this._isAcknowledgmentEnabled,
        OfficeUser = this._currentUser,
        VerificationApprovalDetail = this._digitalVerificationDetail,
        IsViewMode = this._isViewMode
      };
      // Without a user there is no confirmation request, and
      // SaveDigitalVerificationOfficeConfirmation then does nothing.
      if (this._currentUser is not null)
      {
        this.SharedData.OfficeConfirmationRequest = new DigitalVerificationOfficeConfirmationRequest()
        {
          VesselId = this._vesselId,
          SpaId = this._spaId,
          DvrId = this._dvrId,
          UsrIdApprovedBy = this._currentUser.UserId,
          RoleIdApprovedBy = this._currentUser.PrimaryRole is not null ? this._currentUser.PrimaryRole.RoleId : null,

        };
      }
      
      // The steps are created only after SharedData exists, because CreateItems returns no steps
      // while SharedData is null.
      if (this.Steps != null)
      {
        this.Steps.Cleanup();
        this.Steps.AddRange(this.CreateItems(this.NavigationContext));
        this.RaisePropertyChanged(() => this.Steps);
      }

      // The first step is selected. FirstOrDefault returns null when there are no steps, so the
      // next line assumes at least one step exists.
      this.CurrentStep = this.Steps.FirstOrDefault();
      this.CurrentStep.IsSelected = true;
    }

    /// <summary>
    /// Create items
    /// </summary>
    /// <param name="navigationContext">Navigation context</param>
    /// <returns>Wizard step</returns>
    protected override IEnumerable<WizardStepViewModel<VerificationWizardSharedData>> CreateItems(INavigationContext navigationContext)
    {
      List<WizardStepViewModel<VerificationWizardSharedData>> items = new List<WizardStepViewModel<VerificationWizardSharedData>>();
      
      if (this.SharedData is not null)
      {
        // Both steps receive the same SharedData instance, so anything one step writes, such as
        // the confirmation request, is seen by the other and by Finish.
        this._deckWizardStep = new OfficeDigitalVerificationDeckWizardStepViewModel(this.NavigationContext, this.RaiseCommandChanges, this.SharedData);
        this._engineWizardStep = new OfficeDigitalVerificationEngineWizardStepViewModel(this.NavigationContext, this.RaiseCommandChanges, this.SharedData);
        items.Add(this._deckWizardStep);
        items.Add(this._engineWizardStep);
      }

      return items;
    }

    /// <summary>
    /// Finish method
    /// </summary>
    protected override async Task Finish()
    {
      // In view mode, finishing only ends the wizard and nothing is saved.
      if (!this._isViewMode)
      {
        await this.SaveDigitalVerificationOfficeConfirmation();
      }
    }

    /// <summary>
    /// Cancel
    /// </summary>
    public override void PrepareCancel()
    {
      this.CloseAction();
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Extracts parameter
    /// </summary>
    /// <param name="param">Voyage list parameter</param>
    private void ExtractParameters(VoyageListParameter param)
    {
      if (param is not null)
      {
        this._posId = param.PosId;
        this._vesselId = param.VesselId;
        this._spaId = param.SpaId;
        this._comparisionReportDetails = param.ComparisionReportDetails;
        // Acknowledgement is enabled only when fuel consumption verification applies to the event.
        this._isAcknowledgmentEnabled = param.IsFuelConsumptionVerificationApplicable;
        this._saveAction = param.OnSaveAction;
        this._reportUtcDateTime = param.ReportUtcPredictedDateTime;
        this._dvrId = param.DvrId;
        this._isViewMode = param.IsViewMode;
       }
    }

    /// <summary>
    /// Asynchronously Gets vessel header detail
    /// </summary>
    /// <param name="vesselId">Vessel id</param>
    /// <returns>Task</returns>
    private async Task GetVesselHeaderDetail(string vesselId)
    {
      // The header view model is created once and reused, and each refresh only updates VesselId
      // before reloading.
      if (this._vesselHeaderDetail == null)
      {
        this._vesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
      }

      this._vesselHeaderDetail.VesselId = vesselId;

      // This load keeps its own busy count because the caller's count may already have been
      // removed.
      this.AddIsBusy();
      await this._vesselHeaderDetail.RefreshDetail();
      this.RemoveIsBusy();
    }

    /// <summary>
    /// Gets the sea passage event header detail  
    /// </summary>
    /// <returns>Returns task</returns>
    private async Task GetSeaPassageEventHeaderDetailAsync(CancellationToken token)
    {
      SeaPassageEventHeaderDetail eventHeader = null;

      try
      {
        // The event header is fetched only when both the vessel and SPA ids are set. Otherwise the
        // field keeps its previous value.
        if (!string.IsNullOrWhiteSpace(this._vesselId) && !string.IsNullOrWhiteSpace(this._spaId))
        {
          eventHeader = await this.VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageEventHeaderDetails(this._vesselId, this._spaId, token);
        }
      }
      catch (OperationCanceledException)
      {
      }

      if (eventHeader != null)
      {
        this._seaPassageEventHeaderDetail = new SeaPassageEventHeaderDetailViewModel(eventHeader, this.NavigationContext, false);
      }
    }

    /// <summary>
    /// Gets logged in user details
    /// </summary>
    /// <param name="token">Cancellation token</param>
    /// <returns>Returns task</returns>
    private async Task GetCurrentUser(CancellationToken token)
    {
      // The user is fetched once per instance and cached. The token is not passed to the session
      // call.
      if (this._currentUser == null)
      {
        try
        {
          this._currentUser = await this.VMService.UserSessionData.GetCurrentUser();
        }
        catch (OperationCanceledException)
        {
        }
      }
    }

    /// <summary>
    /// Closes the dialog
    /// </summary>
    private void CloseAction()
    {
      // Every dirty flag is cleared before closing, on this view model, its parent context and the
      // current context, so closing does not prompt about unsaved changes.
      this.ClearAllIsDirty();
      this.ClearIsDirty();

      if (this.NavigationContext is not null)
      {
        if (this.NavigationContext.ParentNavigationContext is not null)
        {
          this.NavigationContext.ParentNavigationContext.ClearIsDirty();
        }

        this.NavigationContext.ClearIsDirty();
      }

      this.CloseAfterSave();
    }

    /// <summary>
    /// Asynchronously Gets Digital Verification Detail for Office Confirmation
    /// </summary>
    /// <param name="token">Cancellation token</param>
    /// <returns>Returns task</returns>
    private async Task GetDigitalVerificationDetailForOfficeConfirmationAsync(CancellationToken token)
    {
      DigitalVerificationApprovalDetailResponse digitalVerification = null;

      try
      {
        // Without both a vessel id and a DVR id, the detail is reset to null.
        if (!string.IsNullOrWhiteSpace(this._vesselId) && !string.IsNullOrWhiteSpace(this._dvrId))
        {
          DigitalVerificationApprovalDetailRequest request = new DigitalVerificationApprovalDetailRequest()
          {
            VesselId = this._vesselId,
            DvrId = this._dvrId
          };
          digitalVerification = await this.VMService.DataService.SSMarineVoyageReportingAPI.GetDigitalVerificationDetailForOfficeConfirmation(request, token);
        }
      }
      catch (OperationCanceledException)
      {
      }

      if (digitalVerification is not null)
      {
        this._digitalVerificationDetail = new DigitalVerificationApprovalDetailResponseViewModel(digitalVerification, this.NavigationContext);
      }
      else
      {
        this._digitalVerificationDetail = null;
      }
    }

    /// <summary>
    /// Saves digital verification office confirmation details
    /// </summary>
    private async Task SaveDigitalVerificationOfficeConfirmation()
    {
      // The save needs the vessel id, SPA id, user and confirmation request. If any is missing,
      // nothing happens: no alert is shown and _onSaveAction is not invoked.
      if (!string.IsNullOrWhiteSpace(this._vesselId) && !string.IsNullOrWhiteSpace(this._spaId) && this._currentUser is not null && this.SharedData is not null && this.SharedData.OfficeConfirmationRequest is not null)
      {
        this.AddIsBusy();
        UpdateResponse<bool> response = null;
        DigitalVerificationOfficeConfirmationRequest request = this.SharedData.OfficeConfirmationRequest;
       

        try
        {
          // A fresh token replaces the load token, so a refresh still running is cancelled rather
          // than racing the save.
          this.ReleaseCurrentCancelationToken();

          CancellationToken token = this.GetCurrentCancellationToken();

          response = await this.VMService.DataService.SSMarineVoyageReportingAPI.SaveDigitalVerificationOfficeConfirmation(request, token);
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
          this.RemoveIsBusy();
        }

        // A null response means the call was cancelled. It is reported as a failure, just like
        // OperationSuccess being false.
        if (response is not null && response.OperationSuccess)
        {
          this.VMService.DialogService.AlertOnUI(MessageType.Success, "Event verified successfully.");

          // The caller-supplied save callback runs only after a successful save.
          if (this._saveAction is not null)
          {
            this._saveAction.Invoke();
          }
        }
        else
        {
          this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to verify event.");
        }

        // _onSaveAction runs after both success and failure. It is set in the constructor, and
        // Cleanup sets it to null.
        this._onSaveAction.Invoke();
      }
    }

    /// <summary>
    /// Navigates to the audit log dialog
    /// </summary>
    private void NavigateToAuditLogsDialog()
    {
      // The audit log is filtered to office reopen, not-verified and reject events for this DVR.
      VoyageListParameter param = new VoyageListParameter()
      {
        VesselId = this._vesselId,
        DvrId = this._dvrId,
        SpaId = this._spaId,
        AuditLogEventType = new List<string>
        {
          EnumsHelper.GetKeyValue(POSAuditLogEventType.DVerifyOfficeReopen),
          EnumsHelper.GetKeyValue(POSAuditLogEventType.DVerifyOfficeNotVerify),
          EnumsHelper.GetKeyValue(POSAuditLogEventType.DVerifyOfficeReject),
        }
      };
      this.VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationAuditLogDialogView(this.NavigationContext, param);
    }

    #endregion

    #region ViewModel Overrides

    /// <summary>
    /// Cleans up to prepare this view model for clean garbage collection by removing non-GC references.
    /// </summary>
    public override void Cleanup()
    {
      // The callbacks are set to null first, so nothing is invoked after cleanup.
      this._onSaveAction = null;
      this._closeAction = null;
      this._saveAction = null;
      if (this._vesselHeaderDetail is not null)
      {
        this._vesselHeaderDetail.Cleanup();
        this._vesselHeaderDetail = null;
      }

      if (this._seaPassageEventHeaderDetail is not null)
      {
        this._seaPassageEventHeaderDetail.Cleanup();
        this._seaPassageEventHeaderDetail = null;
      }

      if (this._digitalVerificationDetail is not null)
      {
        this._digitalVerificationDetail.Cleanup();
        this._digitalVerificationDetail = null;
      }

      base.Cleanup();
    }

    #endregion
  }
}
