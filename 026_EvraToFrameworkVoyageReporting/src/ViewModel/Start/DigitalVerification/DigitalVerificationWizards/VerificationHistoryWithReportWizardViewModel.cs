/*
 * Drives a two-step verification history wizard for one report. RefreshAsync reads identifiers
 * from a VoyageListParameter and loads the vessel header, the sea passage event header and the
 * event verification detail in parallel. It then packs the results into a new
 * VerificationWizardSharedData. The steps are rebuilt from that shared data, deck first and engine
 * second, and the wizard opens on the engine step when the parameter asks for it. The shared data
 * carries a callback into this class that opens the audit log dialog for the report. Loaded detail
 * view models are kept in fields so that Cleanup can release them.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using DigitalNoonEventVerificationStatus = EvraTo.DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards
{
    public class VerificationHistoryWithReportWizardViewModel : Common.Module.Patterns.Wizard.WizardViewModel<VerificationWizardSharedData>
    {
        #region Private Members

        /// <summary>
        /// Both step fields are replaced on every refresh, and both steps receive the same
        /// SharedData instance.
        /// </summary>
        private VerificationHistoryDeckWizardStepViewModel _deckWizardStep;
        private VerificationHistoryEngineWizardStepViewModel _engineWizardStep;

        // IDs
        private string _vesselId;
        private string _posId;
        private string _spaId;

        // Vessel Header Detail
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        
        // Sea Passage Event Header Detail
        private SeaPassageEventHeaderDetailViewModel _seaPassageEventHeaderDetail;

        // Verification
        private string _dvrId;
        /// <summary>
        /// Copied from IsFuelConsumptionVerificationApplicable on the parameter and passed on as
        /// IsAcknowledgmentEnabled.
        /// </summary>
        private bool _isAcknowledgmentEnabled;
        /// <summary>
        /// Null when no DvrId was given, the load was cancelled or the service returned nothing.
        /// RefreshAsync then uses default values for the fields it reads from it.
        /// </summary>
        private EventVerificationDetailResponseViewModel _eventVerificationDetail;
        /// <summary>
        /// True only when the parameter's StatusId matches the key value of PendingOfficeApproval.
        /// </summary>
        private bool _isPendingOfficeApproval;
        /// <summary>
        /// Chooses the opening step: true opens the last step (engine) and false opens the first
        /// (deck).
        /// </summary>
        private bool _isSelectEngineStep;
        #endregion
        /// <summary>
        /// Only hooks the navigation context; nothing is loaded until RefreshAsync is called.
        /// </summary>
        public VerificationHistoryWithReportWizardViewModel(INavigationContext navigationContext) : base("View", "View", null)
        {
            this.HookContext(navigationContext);
        }

        #region Public Methods

        /// <summary>
        /// A null parameter skips all loading but still rebuilds the shared data and steps from the
        /// values kept from the previous refresh. A parameter of another type still runs the loads,
        /// but with the previous identifiers, because the cast gives null and ExtractParameters
        /// then changes nothing.
        /// </summary>
        public override async System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            // Extract the parameter
            if (parameter != null)
            {
                ExtractParameters(parameter as VoyageListParameter);

                this.AddIsBusy();
                try
                {
                    this.ReleaseCurrentCancelationToken();
                    // The event header and verification loads share this token; the vessel header
                    // load is not given one.
                    var token = this.GetCurrentCancellationToken();

                    var loadingTasks = new System.Threading.Tasks.Task[]
                    {
                        GetVesselHeaderDetailAsync(_vesselId),
                        GetSeaPassageEventHeaderDetailAsync(token),
                        GetEventVerificationDetailAsync(token)
                    };

                    // The three loads run concurrently and each writes its own field, so the order
                    // in which they complete does not matter.
                    await System.Threading.Tasks.Task.WhenAll(loadingTasks);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
            
            // The verification detail is read here; if the load failed, was skipped for a
            // missing DvrId or was cancelled, it is null and its values fall back to defaults.
            SharedData = new VerificationWizardSharedData
            {
                VesselHeaderDetail = _vesselHeaderDetail,
                SeaPassageEventHeaderDetail = _seaPassageEventHeaderDetail,
                ReportDateTime = _eventVerificationDetail is null ? default : _eventVerificationDetail.ReportUtcDateTime,
                VesselId = _vesselId,
                SpaId = _spaId,
                PosId = _posId,
                ViewCommentHistoryAction = NavigateToAuditLogsDialog,
                IsAcknowledgmentEnabled = _isAcknowledgmentEnabled,
                IsOfficePendingApproval = _isPendingOfficeApproval,
                VesselAdditionalInfoReceived = _eventVerificationDetail is null ? default : _eventVerificationDetail.VesselAdditionalInfoReceived,
                OfficeEventVerificationDetail = _eventVerificationDetail
            };

            // Cleans up the old steps before adding the new ones. The new steps are built against
            // the SharedData just assigned, so they see the fresh detail.
            if (this.Steps is not null)
            {
                this.Steps.Cleanup();
                this.Steps.AddRange(CreateItems(NavigationContext));
                this.RaisePropertyChanged(() => Steps);
            }

            // Relies on CreateItems adding deck then engine, so with IsSelectEngineStep true the
            // engine step is chosen.
            CurrentStep = _isSelectEngineStep ? Steps.LastOrDefault() : Steps.FirstOrDefault();
            CurrentStep.IsSelected = true;
        }

        #endregion

        #region Protected Overrides

        /// <summary>
        /// Returns an empty list while SharedData is null. Otherwise it returns two new steps
        /// sharing that SharedData, in the order RefreshAsync relies on to pick the first or last
        /// step.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<WizardStepViewModel<VerificationWizardSharedData>> CreateItems(INavigationContext navigationContext)
        {
            var steps = new System.Collections.Generic.List<WizardStepViewModel<VerificationWizardSharedData>>();

            if (this.SharedData is not null)
            {
                _deckWizardStep = new VerificationHistoryDeckWizardStepViewModel(this.NavigationContext, this.RaiseCommandChanges, this.SharedData);
                _engineWizardStep = new VerificationHistoryEngineWizardStepViewModel(this.NavigationContext, this.RaiseCommandChanges, this.SharedData);

                steps.Add(_deckWizardStep);
                steps.Add(_engineWizardStep);
            }

            return steps;
        }

        #endregion
        public void Refresh(object parameter)
        {
            // Lets callers that cannot await start a refresh; the returned task is discarded.
            _ = RefreshAsync(parameter);
        }
        private void ExtractParameters(VoyageListParameter param)
        {
            // A null parameter leaves all values from the previous call unchanged.
            if (param is not null)
            {
                _posId = param.PosId;
                _vesselId = param.VesselId;
                _spaId = param.SpaId;
                _isAcknowledgmentEnabled = param.IsFuelConsumptionVerificationApplicable;
                // StatusId is compared as a string against the key value that EnumsHelper returns
                // for PendingOfficeApproval.
                _isPendingOfficeApproval = param.StatusId == EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.PendingOfficeApproval);
                _dvrId = param.DvrId;
                _isSelectEngineStep = param.IsSelectEngineStep;
            }
        }

        private async Task GetVesselHeaderDetailAsync(string vesselId)
        {
            // ViewModel is created if this is the first time - otherwise just the details are being refreshed       
            if (_vesselHeaderDetail is null)
                _vesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);

            _vesselHeaderDetail.VesselId = vesselId;

            // Nested inside the busy count that RefreshAsync raises; this load receives no
            // cancellation token.
            this.AddIsBusy();
            await _vesselHeaderDetail.RefreshDetail();
            this.RemoveIsBusy();
        }

        private async Task GetSeaPassageEventHeaderDetailAsync(System.Threading.CancellationToken token)
        {
            SeaPassageEventHeaderDetail eventHeader = null;
            try
            {
                // Ensure we have identifying information before we retrieve data
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId))
                {
                    eventHeader = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageEventHeaderDetails(_vesselId, _spaId, token);
                }
            }
            catch (OperationCanceledException) { }

            // A missing result leaves the previous _seaPassageEventHeaderDetail in place, unlike
            // GetEventVerificationDetailAsync, which resets its field to null.
            if (eventHeader is not null)
                _seaPassageEventHeaderDetail = new SeaPassageEventHeaderDetailViewModel(eventHeader, NavigationContext, false);
        }

        private async Task GetEventVerificationDetailAsync(System.Threading.CancellationToken token)
        {
            EventVerificationDetailResponse digitalVerification = null;

            try
            {
                // The call needs both a vessel id and a DvrId; without either it is skipped, and
                // the field is reset to null below.
                if (!string.IsNullOrWhiteSpace(_vesselId) &&
                    !string.IsNullOrWhiteSpace(_dvrId))
                {
                    var request = new EventVerificationDetailRequest { DvrId = _dvrId, VesselId = _vesselId };
                    digitalVerification = await VMService.DataService.SSMarineVoyageReportingAPI.GetEventVerificationDetailByDvrId(request, token);
                }
            }
            catch (System.OperationCanceledException) { }

            if (digitalVerification != null)
            {
                _eventVerificationDetail = new EventVerificationDetailResponseViewModel(digitalVerification, NavigationContext, false);
                return;
            }

            // Reset so that a refresh for a report without verification detail does not carry the
            // previous report's detail into SharedData.
            _eventVerificationDetail = null;
        }

        /// <summary>
        /// Reaches the steps through SharedData.ViewCommentHistoryAction. It opens the audit log
        /// dialog for the current vessel, DvrId and SpaId, passing the key values of three
        /// verification audit event types.
        /// </summary>
        private void NavigateToAuditLogsDialog()
        {
            var voyageListParam = new VoyageListParameter()
            {
                VesselId = _vesselId,
                DvrId = _dvrId,
                SpaId = _spaId,
                AuditLogEventType = new System.Collections.Generic.List<string>
                {
                    EnumsHelper.GetKeyValue(POSAuditLogEventType.AddDigitalNoonReportVerification),
                    EnumsHelper.GetKeyValue(POSAuditLogEventType.EditDigitalNoonReportVerification),
                    EnumsHelper.GetKeyValue(POSAuditLogEventType.ApproveRejectDigitalNoonReport)
                }
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationAuditLogDialogView(NavigationContext, voyageListParam);
        }

        #region IDestructible

        /// <summary>
        /// Releases the three detail view models that this class loaded, then calls the base
        /// Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail is not null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_seaPassageEventHeaderDetail is not null)
            {
                _seaPassageEventHeaderDetail.Cleanup();
                _seaPassageEventHeaderDetail = null;
            }
                        
            if (_eventVerificationDetail is not null)
            {
                _eventVerificationDetail.Cleanup();
                _eventVerificationDetail = null;
            }

            base.Cleanup();
        }

        #endregion       
    }
}
