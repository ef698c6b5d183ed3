/*
 * Drives a paged, scrollable list of events awaiting office approval, plus the actions a user can
 * take on the selected row. GetItems fetches each page from the voyage-reporting service and wraps
 * each record in a row view model. When the selection changes, the subscribed callback is told
 * first, then each command that has been created re-queries whether it can run. Verify,
 * submit-to-verifier and data-correction all require the selected event to be the first listed row
 * for its vessel, so events are handled per vessel in list order. Submitting fetches the vessel's
 * later events, shows them in a confirmation dialog, then saves a status change and reloads the
 * list.
 */
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification;

using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    public partial class AwaitingEventVerificationOfficeApprovalResponseCollectionViewModel : BaseScrollCollection<AwaitingEventVerificationOfficeApprovalResponseViewModel>
    {
        /// <summary>
        /// Callback supplied by the three-argument constructor; NavigateToOfficeDialogs hands it on
        /// as the dialog's save action, and Cleanup clears it.
        /// </summary>
        private Action _onEventVerified;
        /// <summary>
        /// Public field invoked with the new selection on every selection change, before the
        /// commands are re-evaluated; when it is null, nothing is notified.
        /// </summary>
        public Action<AwaitingEventVerificationOfficeApprovalResponseViewModel> _onSelectedItemChanged;
        /// <summary>
        /// Filter sent to the service, set only when the constructor receives a non-null request.
        /// GetItems overwrites its page number and size on every fetch, so one object is reused
        /// across pages.
        /// </summary>
        private AwaitingEventVerificationOfficeApprovalRequest _request;
        /// <summary>
        /// Later events for the selected vessel; it is reset to null before each fetch and stays
        /// null when the fetch throws.
        /// </summary>
        private List<FutureEventDetailsResponse> _futureEventDetailsResponse;
        /// <summary>
        /// Each command field is created lazily by its property, so a command no binding has read
        /// stays null and is skipped by RaiseCommandChanges.
        /// </summary>
        private RelayCommand _verifyEventCommand;
        private RelayCommand _submitToVerifyEventCommand;
        private RelayCommand _viewEventCommand;
        private RelayCommand _dataCorrectionCommand;

        public RelayCommand VerifyEventCommand
        {
            get
            {
                return _verifyEventCommand
                    ?? (_verifyEventCommand = new RelayCommand(VerifyEvent, CanVerifyEvent));
            }
        }

        /// <summary>
        /// Shares CanVerifyEvent with VerifyEventCommand, so both are enabled under the same
        /// selection and permission rule.
        /// </summary>
        public RelayCommand SubmitToVerifyEventCommand
        {
            get
            {
                return _submitToVerifyEventCommand
                    ?? (_submitToVerifyEventCommand = new RelayCommand(SubmitToVerifyEvent, CanVerifyEvent));
            }
        }

        public RelayCommand ViewEventCommand
        {
            get
            {
                return _viewEventCommand
                    ?? (_viewEventCommand = new RelayCommand(ViewEvent, CanViewEvent));
            }
        }

        public RelayCommand DataCorrectionCommand
        {
            get
            {
                return _dataCorrectionCommand
                    ?? (_dataCorrectionCommand = new RelayCommand(NavigateCorrectionView, CanDataCorrected));
            }
        }

        /// <summary>
        /// Paging is switched on only when a request is given; with null, _request stays null and
        /// AutoPage keeps the base setting.
        /// </summary>
        public AwaitingEventVerificationOfficeApprovalResponseCollectionViewModel(INavigationContext navigationContext, AwaitingEventVerificationOfficeApprovalRequest request) : base(navigationContext, false)
        {
            if (request != null)
            {
                AutoPage = true;
                _request = request;
            }
        }

        /// <summary>
        /// Chains to the two-argument constructor before storing the callback, so the request
        /// handling is identical.
        /// </summary>
        public AwaitingEventVerificationOfficeApprovalResponseCollectionViewModel(INavigationContext navigationContext, AwaitingEventVerificationOfficeApprovalRequest request, Action onEventVerified) : this(navigationContext, request)
        {
            _onEventVerified = onEventVerified;
        }

        /// <summary>
        /// Fetches one page. A cancelled call leaves pagedResponse null and yields the empty result
        /// instead of throwing. Other exceptions propagate, but only after finally has removed the
        /// busy indicator.
        /// </summary>
        protected override async Task<ScrollResult<List<AwaitingEventVerificationOfficeApprovalResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<AwaitingEventVerificationOfficeApprovalResponse>> pagedResponse = null;

            AddIsBusy();
            try
            {
                _request.PageNumber = request.PageNumber;
                // The page size is fixed at 100 whatever the scroller asks for; only the page
                // number is taken from the incoming request.
                _request.PageSize = 100;
                pagedResponse = await VMService.DataService.SSMarineVoyageReportingAPI.GetAwaitingEventVerificationOfficeApprovalList(_request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null response, a null Result or zero records all give EmptyResult; otherwise the
            // paging totals come from the server response, not from the incoming request.
            if (pagedResponse != null && pagedResponse.Result != null && pagedResponse.Result.Any())
            {
                var data = pagedResponse.Result.Select(x => new AwaitingEventVerificationOfficeApprovalResponseViewModel(x, base.NavigationContext)).ToList();
                return new ScrollResult<List<AwaitingEventVerificationOfficeApprovalResponseViewModel>>(data, pagedResponse.TotalPages, pagedResponse.TotalRecords, pagedResponse.PageSize, pagedResponse.PageNumber);
            }

            return ScrollResult<List<AwaitingEventVerificationOfficeApprovalResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// The callback sees the new selection first, then the commands refresh their enabled
        /// state, and only then does the base class handle the change.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            _onSelectedItemChanged?.Invoke(this.SelectedItem);
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Enabled only when a row is selected and it carries the key for its kind: SpaId for a sea
        /// passage, PsfId otherwise. For example, a port event with a blank PsfId stays disabled
        /// even for a user holding the permission. When the key is present, the result is the
        /// Permission flag of a fixed VoyageReporting security key.
        /// </summary>
        private bool CanVerifyEvent()
        {
            if (SelectedItem != null &&
                (SelectedItem.IsSeaPassage ? !string.IsNullOrWhiteSpace(SelectedItem.SpaId) : !string.IsNullOrWhiteSpace(SelectedItem.PsfId)))
                return base.VMService.ModuleService.GetSecurityKey("VoyageReporting", "3C996A57-8A01-46BD-BD43-7FF311C1EFEF").Permission;
            return false;
        }

        /// <summary>
        /// Re-checks CanVerifyEvent, so a direct call still obeys the selection and permission
        /// rule. An event that is not first for its vessel gets an alert instead of proceeding.
        /// </summary>
        private void VerifyEvent()
        {
            if (CanVerifyEvent())
            {
                if (this.CheckIsFirstEventForVessel())
                {
                    this.CheckEventType();
                }
                else
                {
                    base.VMService.DialogService.Alert("Please complete verification of previous event(s) to proceed.");
                }
            }
        }

        private void SubmitToVerifyEvent()
        {
            if (CanVerifyEvent())
            {
                if (this.CheckIsFirstEventForVessel())
                {
                    // The returned task is not awaited, so this method returns while the fetch and
                    // the dialog are still in progress.
                    NavigateToSubmitToVerifierDialog();
                }
                else
                {
                    base.VMService.DialogService.Alert("Please complete verification of previous event(s) to proceed.");
                }
            }
        }

        /// <summary>
        /// Fetches the future events first, and shows the confirmation dialog only if at least one
        /// comes back. Each event is listed read-only (Disable = true), with a range from the
        /// selected row's FromDate to that event's own time. An empty or failed fetch shows the
        /// no-report alert instead.
        /// </summary>
        private async Task NavigateToSubmitToVerifierDialog()
        {
            await GetFutureEventDetailsForEventAsync();

            if (_futureEventDetailsResponse != null && _futureEventDetailsResponse.Any())
            {
                VoyageListParameter parameter = new VoyageListParameter
                {
                    FutureEventViewmodel = _futureEventDetailsResponse?.Select(s => new FutureEventViewModel(s) { FromDT = SelectedItem.FromDate, VesselId = SelectedItem.VesId, ToDT = s.EventDateTime, Disable = true }).ToList()
                , VesselId = SelectedItem.VesId
                , VesselName = SelectedItem.VesselName
                , DVRID = SelectedItem.DvrId
                };

                // Only the accept action is wired here; it calls SaveSubmitToVerifier(true). The
                // other button is labelled No.
                base.VMService.DialogService.Question(string.Format(VoyageReportingLanguage.SUBMIT_TO_VERIFIER, SelectedItem.EventName),
                    acceptAction: () => { SaveSubmitToVerifier(true); },
                    data: parameter
                    , dialogHeader: VoyageReportingLanguage.SUBMIT_ENTRIES_FOR_VERIFICATION
                    , otherBtnContent: VoyageReportingLanguage.NO
                    , userControlName: "SubmitEventToVerify"
                    , windowHeight: 350
                    , windowWidth: 850);
                return;
            }

            base.VMService.DialogService.Alert(VoyageReportingLanguage.NO_DIGITAL_REPORT_FOUND);


        }

        /// <summary>
        /// Builds the request from the selected row's vessel, position, port and sea ids and
        /// FromDate. Any exception is written to debug output and swallowed, leaving the list null,
        /// which the caller treats as no future events.
        /// </summary>
        private async Task GetFutureEventDetailsForEventAsync()
        {
            _futureEventDetailsResponse = null;

            var request = new FutureEventDetailsRequest
            {
                VesselId = SelectedItem.VesId
                ,
                PosId = SelectedItem.PosId
                ,
                PsfId = SelectedItem.PsfId
                ,
                SpaId = SelectedItem.SpaId
                ,
                FromDate = SelectedItem.FromDate,
            };

            this.AddIsBusy();

            try
            {
                var token = base.GetCurrentCancellationToken();
                _futureEventDetailsResponse = await VMService.DataService.VesselServiceCoreAPI.GetFutureEventDetailsForEvent(request, token);
                // The finally block still runs after this return, so the busy count is balanced on
                // both the success and failure paths.
                return;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Only an explicit true triggers the save; null or false does nothing.
        /// </summary>
        private void SaveSubmitToVerifier(bool? confirm)
        {
            if (confirm.HasValue && confirm.Value)
            {
                // The save task is not awaited, so the dialog's accept action returns at once.
                SaveSubmitToVerifierAsync();
            }
        }

        private async Task SaveSubmitToVerifierAsync()
        {
            AddIsBusy();

            bool response = false;

            // Blank ids are sent as null lists rather than as lists holding an empty string. The
            // new status is the key of Submitted_For_Verification.
            var request = new EventVerificationStatusRequest
            {
                VesId = SelectedItem.VesId,
                PsfIds = string.IsNullOrWhiteSpace(SelectedItem.PsfId) ? null : new List<string> { SelectedItem.PsfId },
                SpaIds = string.IsNullOrWhiteSpace(SelectedItem.SpaId) ? null : new List<string> { SelectedItem.SpaId },
                PlkIdVerificationStatus = EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus.Submitted_For_Verification)
            };

            // A cancelled call leaves response false, so it is reported to the user as a failure.
            try
            {
                var token = base.GetCurrentCancellationToken();
                response = await VMService.DataService.VesselServiceCoreAPI.SaveEventVerificationStatus(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response)
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Success, "Data submitted to verifier successfully.");
            }
            else
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Fail, "Failed to submit data to verifier.");
            }

            // The list reloads after both success and failure, so the row's current status is what
            // is shown.
            this.RefreshList();
        }

        /// <summary>
        /// Compares the selected event's key with the key of the first row in Items for the same
        /// vessel. For example, with rows A then B for one vessel, selecting A passes and selecting
        /// B fails. It also passes when no key is found, that is, when no row matches or the first
        /// row's key is blank.
        /// </summary>
        private bool CheckIsFirstEventForVessel()
        {
            string eventId = null;
            string selectedItemKey = SelectedItem.IsSeaPassage ? SelectedItem.SpaId : SelectedItem.PsfId;
            if (this.Items != null && this.Items.Any(x => string.Equals(x.VesId, SelectedItem.VesId)))
            {
                var fistItem = this.Items.Where(x => string.Equals(x.VesId, SelectedItem.VesId)).FirstOrDefault();
                // Uses the same sea-passage/port rule as for the selected key. A null row makes
                // the condition false, and the PsfId access then yields null.
                eventId = fistItem?.IsSeaPassage ?? false ? fistItem?.SpaId : fistItem?.PsfId;
            }
            return string.IsNullOrWhiteSpace(eventId) || string.Equals(eventId, selectedItemKey);
        }

        /// <summary>
        /// Opens the office verification dialog with status Event_Report_Not_Submited and the
        /// verified callback. The view comes from ViewName when an enhanced noon report id exists,
        /// otherwise from FallbackViewName.
        /// </summary>
        private void NavigateToOfficeDialogs()
        {
            VoyageListParameter parameter = new VoyageListParameter
            {
                PosId = SelectedItem.PosId,
                VesselId = SelectedItem.VesId,
                SpaId = SelectedItem.SpaId,
                DvrId = SelectedItem.DvrId,
                OnSaveAction = _onEventVerified,
                StatusId = EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.DigitalNoonEventVerificationStatus.Event_Report_Not_Submited),
                IsFuelConsumptionVerificationApplicable = SelectedItem.IsFuelConsumptionVerificationApplicable
            };

            if (!string.IsNullOrWhiteSpace(SelectedItem.EnhancedNoonReportID))
            {
                base.VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext, SelectedItem.ViewName, parameter);
            }
            else
            {
                base.VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext, SelectedItem.FallbackViewName, parameter);
            }
        }

        private bool CanViewEvent()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Only rows with fuel-consumption verification applicable open a dialog; other rows do
        /// nothing. Port rows open the port fuel dialog and sea passages the EOSP one, each falling
        /// back to a fixed view name when ViewName is blank.
        /// </summary>
        private void ViewEvent()
        {
            if (this.CanViewEvent())
            {
                if (SelectedItem.IsFuelConsumptionVerificationApplicable)
                {
                    VoyageListParameter parameter = new VoyageListParameter
                    {
                        PosId = SelectedItem.PosId,
                        VesselId = SelectedItem.VesId,
                        PsfId = SelectedItem.PsfId,
                        SpaId = SelectedItem.SpaId,
                        DvrId = SelectedItem.DvrId,
                        IsFuelConsumptionVerificationApplicable = SelectedItem.IsFuelConsumptionVerificationApplicable,
                        EventViewName = SelectedItem.EventViewName,
                        PpfId = SelectedItem.PpfId,
                        EventName = SelectedItem.EventName,
                        IsViewMode = true,
                        IsFromVerificationHistory = false,
                        StatusId = SelectedItem.PlkIdEventVerificationStatus,
                    };

                    if (!SelectedItem.IsSeaPassage)
                    {
                        base.VMService.ModuleNavigationService.VoyageReporting.NavigateToPortFuelConsumptionVerificationDialogView(NavigationContext, !string.IsNullOrWhiteSpace(SelectedItem.ViewName) ? SelectedItem.ViewName : "PortFuelConsumptionVerificationDialogView", parameter);
                    }
                    else
                    {
                        base.VMService.ModuleNavigationService.VoyageReporting.NavigateToEospFuelConsumptionVerificationDialogView(NavigationContext, !string.IsNullOrWhiteSpace(SelectedItem.ViewName) ? SelectedItem.ViewName : "DigitalVerificationWithReportWizardView", parameter);
                    }

                    return;
                }
            }
        }

        /// <summary>
        /// Read-only variant of the report dialog, carrying the row's own verification status; it
        /// picks the view the same way NavigateToOfficeDialogs does.
        /// </summary>
        private void NavigateToSeaPassageDialog()
        {
            VoyageListParameter parameter = new VoyageListParameter
            {
                PosId = SelectedItem.PosId,
                VesselId = SelectedItem.VesId,
                SpaId = SelectedItem.SpaId,
                DvrId = SelectedItem.DvrId,
                IsViewMode = true,
                IsFromVerificationHistory = false,
                IsFuelConsumptionVerificationApplicable = SelectedItem.IsFuelConsumptionVerificationApplicable,
                StatusId = SelectedItem.PlkIdEventVerificationStatus
            };

            if (!string.IsNullOrWhiteSpace(SelectedItem.EnhancedNoonReportID))
            {
                base.VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext, SelectedItem.ViewName, parameter);
            }
            else
            {
                base.VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext, SelectedItem.FallbackViewName, parameter);
            }
        }

        /// <summary>
        /// The null checks skip commands whose properties were never read, since those have no
        /// bindings to notify.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_verifyEventCommand != null)
            { _verifyEventCommand.RaiseCanExecuteChanged(); }

            if (_viewEventCommand != null)
            { _viewEventCommand.RaiseCanExecuteChanged(); }

            if (_dataCorrectionCommand != null)
            { _dataCorrectionCommand.RaiseCanExecuteChanged(); }

            if (_submitToVerifyEventCommand != null)
            { _submitToVerifyEventCommand.RaiseCanExecuteChanged(); }
        }

        /// <summary>
        /// Unlike the verify check, this needs only a selection and a separate security key; a port
        /// or sea key is not required.
        /// </summary>
        private bool CanDataCorrected()
        {
            return base.VMService.ModuleService.GetSecurityKey("VoyageReporting", "517A9678-4A0A-40DB-A303-CBBC8C45B351").Permission && SelectedItem != null;
        }

        /// <summary>
        /// Port rows need a PpfId and sea passages a SpaId; rows missing them do nothing. Both
        /// dialogs receive RefreshList, so the list can be reloaded after a correction.
        /// </summary>
        private void NavigateCorrectionView()
        {
            if (this.CheckIsFirstEventForVessel())
            {
                /* Noon Report - Port Event Data Correction Dialog */
                if (SelectedItem != null && !SelectedItem.IsSeaPassage && !string.IsNullOrWhiteSpace(SelectedItem.PpfId))
                {
                    VoyageListParameter parameter = new VoyageListParameter
                    {
                        PosId = SelectedItem.PosId,
                        VesselId = SelectedItem.VesId,
                        PsfId = SelectedItem.PsfId,
                        PpfId = SelectedItem.PpfId,
                        EventName = SelectedItem?.EventName,
                        IsFromAwaitingReview = true,
                        RefreshPendingReview = RefreshList
                    , CanEditView = true
                    , ISDataCorrectionView = true
                    };

                    base.VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, SelectedItem.EventViewName, parameter);
                }
                else if (SelectedItem != null && SelectedItem.IsSeaPassage && !string.IsNullOrWhiteSpace(SelectedItem.SpaId))
                {
                    /* Noon Report - Service Provider Sea Passage Wizard */
                    VoyageListParameter parameter = new VoyageListParameter
                    {
                        VesselId = SelectedItem.VesId,
                        PosId = SelectedItem.PosId,
                        SpaId = SelectedItem.SpaId,
                        ISDataCorrectionView = true,
                        CanEditView = true,
                        IsFromAwaitingReview = true,
                        RefreshPendingReview = RefreshList,
                        CanEditConsumption = true,
                        DvrId = SelectedItem.DvrId,
                        EnhancedNoonReportId = SelectedItem.EnhancedNoonReportID
                    };

                    // Routing depends on PlaId. Both service-provider types go to the EOSP
                    // correction view. A plain sea passage goes to the port event view with cargo
                    // and ballast editing allowed. Any other PlaId means the command does nothing.
                    if (SelectedItem.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.SeaPassage_FromServiceProvider))
                    {
                        parameter.PlaId = EnumsHelper.GetKeyValue(SeaPassageActivityType.SeaPassage_FromServiceProvider);
                        parameter.EventLabel = SelectedItem.EventName;
                        base.VMService.ModuleNavigationService.VoyageReporting.NavigateNoonEOSPDataCorrectionView(NavigationContext, parameter);
                        return;
                    }
                    else if (SelectedItem.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.SeaPassage_ToServiceProvider))
                    {
                        parameter.PlaId = EnumsHelper.GetKeyValue(SeaPassageActivityType.SeaPassage_ToServiceProvider);
                        parameter.EventLabel = SelectedItem.EventName;
                        base.VMService.ModuleNavigationService.VoyageReporting.NavigateNoonEOSPDataCorrectionView(NavigationContext, parameter);

                        return;
                    }
                    else if (SelectedItem.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.Sea_Passage))
                    {
                        parameter.PlaId = EnumsHelper.GetKeyValue(SeaPassageActivityType.Sea_Passage);
                        parameter.EventLabel = SelectedItem.EventName;
                        parameter.CanModifyCargoAndBallastQty = true;
                        base.VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, SelectedItem.ViewName, parameter);
                        return;
                    }
                }
            }
            else
            {
                base.VMService.DialogService.Alert("Please complete verification of previous event(s) to proceed.");
            }
        }

        /// <summary>
        /// Wraps the base Refresh in a parameterless method so it can be passed to dialogs as
        /// RefreshPendingReview.
        /// </summary>
        private void RefreshList()
        {
            this.Refresh();
        }

        /// <summary>
        /// Drops the callbacks, the commands and the cached future events so this object stops
        /// holding them, then lets the base class clean up.
        /// </summary>
        public override void Cleanup()
        {
            _onEventVerified = null;
            _viewEventCommand = null;
            _verifyEventCommand = null;
            _onSelectedItemChanged = null;
            _dataCorrectionCommand = null;

            if (_submitToVerifyEventCommand != null)
            {
                _submitToVerifyEventCommand = null;
            }

            if (_futureEventDetailsResponse != null)
            {
                _futureEventDetailsResponse = null;
            }

            base.Cleanup();
        }
    }
}
