using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    /// <summary>
    /// Represents the view model for verifying digital voyage report without an existing VDR report.
    /// </summary>
    /// <remarks>
    /// This view model provides functionalities to display vessel details, sea passage events, digital verification details,
    /// and fuel consumption data for an office-level voyage confirmation process when a report does not already exist.
    /// </remarks>
    public class OfficeDigitalVerificationWithoutReportDialogViewModel : BaseViewModel
    {
        #region Private Members
        private Action _saveAction = null;
        private Action _onSaveAction = null;
        private Action _closeAction = null;
        private string _vesselId = null;
        private string _spaId = null;
        private string _dvrId = null;
        private EvraTo.DataServices.Shared.Contracts.Common.User _currentUser = null;
        private VesselHeaderDetailViewModel _vesselHeaderDetail = null;
        private SeaPassageEventHeaderDetailViewModel _seaPassageEventHeaderDetail = null;
        private DigitalVerificationApprovalDetailResponseViewModel _digitalVerificationDetail = null;
        private SpecialisedObservableCollection<FuelConsumptionDetailResponse> _totalFuelConsumptionList;
        private string _remarks = string.Empty;
        private bool _isAcknowledgmentEnabled = false;
        private bool _isViewMode = false;
        private RelayCommand _verifyCommand = null;
        private RelayCommand _closeCommand = null;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the <see cref="VesselHeaderDetailViewModel"/> associated with the current digital verification context.
        /// This object encapsulates details about the vessel, such as its identification, name, and other metadata.
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        /// <summary>
        /// Gets or sets the sea passage event header details for digital voyage report verification.
        /// </summary>
        /// <remarks>
        /// This property references the SeaPassageEventHeaderDetailViewModel, which encapsulates detailed information
        /// about the header details of a sea passage event, including dates, locations, and relevant metrics.
        /// </remarks>
        public SeaPassageEventHeaderDetailViewModel SeaPassageEventHeaderDetail
        {
            get => _seaPassageEventHeaderDetail;
            set => Set(() => SeaPassageEventHeaderDetail, ref _seaPassageEventHeaderDetail, value);
        }

        /// <summary>
        /// Gets or sets the detailed information for digital verification and approval.
        /// </summary>
        /// <remarks>
        /// This property encapsulates data required for the verification and approval process of a digital voyage report,
        /// including approver information, verification timestamps, approval statuses, and associated remarks.
        /// </remarks>
        public DigitalVerificationApprovalDetailResponseViewModel DigitalVerificationDetail
        {
            get => _digitalVerificationDetail;
            set => Set(() => DigitalVerificationDetail, ref _digitalVerificationDetail, value);
        }

        /// <summary>
        /// Gets or sets the collection of detailed fuel consumption data for the voyage.
        /// </summary>
        /// <remarks>
        /// Represents the list of fuel consumption details aggregated from various sources,
        /// including main engine, auxiliary engine, operational status, and aggregated consumption.
        /// This information is crucial for analyzing and verifying the overall fuel performance
        /// during a digital voyage reporting process.
        /// </remarks>
        public SpecialisedObservableCollection<FuelConsumptionDetailResponse> TotalFuelConsumptionList
        {
            get => _totalFuelConsumptionList;
            set => Set(() => TotalFuelConsumptionList, ref _totalFuelConsumptionList, value);
        }

        /// <summary>
        /// Gets or sets the remarks associated with the digital verification process for the voyage.
        /// </summary>
        /// <remarks>
        /// This property is utilized to add descriptive notes or additional information
        /// during the verification or approval steps of a voyage process in the EvraTo framework.
        /// It provides a means for stakeholders to communicate any discrepancies, justifications,
        /// or comments required for finalizing the digital voyage report.
        /// </remarks>
        public string Remarks
        {
            get => _remarks;
            set
            {
                // Set returns false when the value is unchanged, so re-assigning the same text
                // neither marks the context dirty nor re-queries the commands.
                if (Set(() => Remarks, ref _remarks, value))
                {
                    AddIsDirty();
                    // Re-queries CanVerify so the Verify button enables once the context becomes
                    // dirty.
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the acknowledgment process is enabled.
        /// </summary>
        /// <value>
        /// True if the acknowledgment process is enabled; otherwise, false.
        /// </value>
        /// <remarks>
        /// This property determines whether the user interface (UI) allows the verification or
        /// confirmation of fuel consumption details. When enabled, the "Verify" command becomes
        /// available, allowing the acknowledgment process to proceed. If disabled, the command is restricted.
        /// </remarks>
        public bool IsAcknowledgmentEnabled
        {
            get => _isAcknowledgmentEnabled;
            set => Set(() => IsAcknowledgmentEnabled, ref _isAcknowledgmentEnabled, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the view is in view-only mode.
        /// </summary>
        /// <remarks>
        /// When set to true, the view operates in a read-only mode, disabling any operations
        /// that modify the data or initiate changes within the verification process.
        /// </remarks>
        public bool IsViewMode
        {
            get => _isViewMode;
            set => Set(() => IsViewMode, ref _isViewMode, value);
        }

        /// <summary>
        /// Represents the command triggered to verify the current digital voyage report.
        /// </summary>
        /// <remarks>
        /// Triggers the verification process of the digital verification details when the execution condition is met.
        /// </remarks>
        public RelayCommand VerifyCommand
        {
            get { return _verifyCommand ?? (_verifyCommand = new RelayCommand(Verify, CanVerify)); }
        }


        /// <summary>
        /// Represents a command for closing the view.
        /// </summary>
        /// <remarks>
        /// The <see cref="CloseCommand"/> property is backed by a <see cref="RelayCommand"/> to define the action
        /// to be executed when close functionality is triggered. It invokes the close action supplied to this view model.
        /// </remarks>
        public RelayCommand CloseCommand
        {
            get { return _closeCommand ?? (_closeCommand = new RelayCommand(Close, CanClose)); }
        }
        #endregion

        #region Constructor
        public OfficeDigitalVerificationWithoutReportDialogViewModel(INavigationContext navigationContext, Action onSaveAction, Action closeAction) : base(navigationContext)
        {
            _onSaveAction = onSaveAction;
            _closeAction = closeAction;
            AddPropertyValidation(() => Remarks,
                () => string.IsNullOrWhiteSpace(Remarks) ? "Remarks cannot be blank." : string.Empty);
        }
        #endregion

        #region Protected Methods
        protected override void OnIsBusyChanged()
        {
            RaiseCommandChanges();
            base.OnIsBusyChanged();
        }


        /// <summary>
        /// Refreshes the detailed information related to an office digital voyage report verification using the provided voyage list parameter.
        /// </summary>
        /// <param name="parameter">The parameter containing identifiers and metadata required for refreshing the voyage report details.</param>
        /// <returns>A task that represents the asynchronous operation of refreshing the voyage report details.</returns>
        private async Task RefreshAsync(VoyageListParameter parameter)
        {
            // Fields are set before the parallel loads start, because every loader reads them. A
            // null parameter keeps the previous identifiers, so a second Refresh with null reloads
            // the same passage.
            ExtractParameters(parameter);
            AddIsBusy();
            try
            {
                // Releasing the previous token before taking a new one lets an earlier, still
                // running refresh be superseded. The new token is shared by the loaders that
                // accept one; the vessel header and current user loads take none and cannot be
                // cancelled this way.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                // The five loads run concurrently and each writes a different property, so their
                // completion order does not matter. A cancellation surfacing here is swallowed;
                // any other exception propagates out of this task.
                await Task.WhenAll(
                    GetVesselHeaderDetail(_vesselId),
                    GetSeaPassageEventHeaderDetailAsync(token),
                    GetDigitalVerificationDetailForOfficeConfirmationAsync(token),
                    GetCurrentUser(),
                    GetConsumptionDetailAsync(token)
                );
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void RaiseCommandChanges()
        {
            _verifyCommand?.RaiseCanExecuteChanged();
            _closeCommand?.RaiseCanExecuteChanged();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Refreshes the details of a digital voyage report for the given voyage list parameter.
        /// </summary>
        /// <param name="parameter">The parameter containing identifiers and metadata required to refresh the voyage report details.</param>
        public void Refresh(VoyageListParameter parameter)
        {
            // Fire and forget: the task is discarded, so the caller is not told when loading ends,
            // and a non-cancellation exception from the loads is not observed by the caller.
            var _ = RefreshAsync(parameter);
        }
        #endregion

        #region Private Helper Methods
        /// <summary>
        /// Extracts and initializes parameters required for the digital office verification process.
        /// </summary>
        /// <param name="param">
        /// A <see cref="VoyageListParameter"/> object containing key data attributes such as
        /// VesselId, SpaId, DvrId, and the save action to invoke after a successful verification.
        /// </param>
        /// <remarks>
        /// This method initializes internal fields to use specific identifiers such as vessel ID,
        /// sea passage event ID (SpaId), digital verification ID (DvrId), and sets up the save action.
        /// Nothing is changed when the parameter is null.
        /// </remarks>
        private void ExtractParameters(VoyageListParameter param)
        {
            if (param != null)
            {
                _vesselId = param.VesselId;
                _spaId = param.SpaId;
                _dvrId = param.DvrId;
                _saveAction = param.OnSaveAction;
                IsAcknowledgmentEnabled = param.IsFuelConsumptionVerificationApplicable;
                // Written to the field, not the property, so no change notification is raised for
                // IsViewMode from here, unlike IsAcknowledgmentEnabled on the line above.
                _isViewMode = param.IsViewMode;
            }
        }


        /// <summary>
        /// Retrieves and initializes the vessel header details for the specified vessel ID.
        /// </summary>
        /// <param name="vesselId">The unique identifier of the vessel to retrieve the header details for.</param>
        /// <returns>A task that represents the asynchronous operation of retrieving and initializing vessel header details.</returns>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once and reused on later refreshes; only its
            // VesselId is replaced before reloading.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            // Busy is counted separately from the outer refresh and is released even if
            // RefreshDetail throws.
            AddIsBusy();
            try
            {
                await VesselHeaderDetail.RefreshDetail();
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        

        /// <summary>
        /// Asynchronously retrieves the sea passage event header details for the specified vessel and sea passage ID (SPA ID).
        /// </summary>
        /// <param name="token">The cancellation token to signal the request to cancel the operation.</param>
        /// <returns>A task that represents the asynchronous operation, containing the sea passage event header details response.</returns>
        private async Task GetSeaPassageEventHeaderDetailAsync(CancellationToken token)
        {
            SeaPassageEventHeaderDetail eventHeader = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId))
                {
                    eventHeader = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageEventHeaderDetails(_vesselId, _spaId, token);
                }
            }
            catch (OperationCanceledException oex)
            {
            }
            // On missing identifiers or cancellation the previous header is kept rather than
            // cleared, unlike the verification detail below.
            if (eventHeader != null)
            {
                SeaPassageEventHeaderDetail = new SeaPassageEventHeaderDetailViewModel(eventHeader, NavigationContext, false);
            }
        }
        
        /// <summary>
        /// Retrieves the digital verification detail for office confirmation asynchronously based on the specified vessel ID and DVR ID.
        /// </summary>
        /// <param name="token">The cancellation token to cancel the operation if required.</param>
        /// <returns>A task representing the asynchronous operation</returns>
        private async Task GetDigitalVerificationDetailForOfficeConfirmationAsync(CancellationToken token)
        {
            DigitalVerificationApprovalDetailResponse digitalVerification = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_dvrId))
                {
                    var request = new DigitalVerificationApprovalDetailRequest
                    {
                        VesselId = _vesselId,
                        DvrId = _dvrId
                    };
                    digitalVerification = await VMService.DataService.SSMarineVoyageReportingAPI.GetDigitalVerificationDetailForOfficeConfirmation(request, token);
                }
            }
            catch (OperationCanceledException oex)
            {
            }
            // Cleared to null when nothing is loaded, which later blocks the save because the save
            // requires this detail.
            if (digitalVerification != null)
            {
                DigitalVerificationDetail = new DigitalVerificationApprovalDetailResponseViewModel(digitalVerification, NavigationContext);
            }
            else
            {
                DigitalVerificationDetail = null;
            }
        }
        

        /// <summary>
        /// Asynchronously retrieves the current user information from the user session data if it is not already set.
        /// </summary>
        /// <returns>A task that represents the asynchronous operation.</returns>
        private async Task GetCurrentUser()
        {
            if (_currentUser == null)
            {
                try
                {
                    _currentUser = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException oex)
                {
                }
            }
        }

        /// <summary>
        /// Asynchronously retrieves the fuel consumption details for the specified vessel and sea passage (SPA) and updates the
        /// collection of total fuel consumption list.
        /// </summary>
        /// <param name="token">The cancellation token to signal the request to cancel the operation.</param>
        /// <returns>A task that represents the asynchronous operation, containing the fuel consumption details.</returns>
        private async Task GetConsumptionDetailAsync(CancellationToken token)
        {
            List<FuelConsumptionDetailResponse> consumptionList = null;
            // Sent even when the vessel or passage identifier is empty; unlike the other loaders
            // there is no guard here.
            var request = new FuelConsumptionDetailRequest
            {
                VesselId = _vesselId,
                SpaId = _spaId
            };
            try
            {
                consumptionList = await VMService.DataService.SSMarineVoyageReportingAPI.GetFuelConsumptionDetailForAcknowledge(request, token);
            }
            catch (OperationCanceledException oex)
            {
            }
            // An empty or failed result still yields an empty collection, never null, so bindings
            // always have a list.
            if (consumptionList != null && consumptionList.Any())
            {
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>(
                    consumptionList.Where(x => x.PpeValue != decimal.Zero));
            }
            else
            {
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>();
            }
        }
        

        /// <summary>
        /// Determines whether the verification process can be initiated for the digital voyage report.
        /// </summary>
        /// <returns>True if the verification process can be initiated; otherwise, false.</returns>
        private bool CanVerify()
        {
            // Verify is offered only when the view is not in view mode, nothing is busy, and the
            // shared navigation context is dirty. Changing Remarks
            // is what marks it dirty here, so the command stays disabled until the user edits the
            // remarks, and the validation in Verify then rejects blank text.
            return !IsViewMode && !IsBusy
                && NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Attempts to verify the current voyage event by initiating the verification process for the details provided 
        /// regarding fuel consumption. If the verification process proceeds successfully, it triggers the respective
        /// save operation to confirm the validated data.
        /// </summary>
        private void Verify()
        {
            if (Validate())
            {
                var _ = SaveDigitalVerificationOfficeConfirmation();
            }
        }

        /// <summary>
        /// Saves the office confirmation details for digital verification of a voyage.
        /// </summary>
        /// <returns>A task that represents the asynchronous operation of saving the digital verification office confirmation.</returns>
        private async Task SaveDigitalVerificationOfficeConfirmation()
        {
            // All four must be present or the method does nothing at all: no busy state, no alert
            // and no callback. A missing current user or verification detail therefore makes
            // Verify silently do nothing.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId)
                && _currentUser != null && DigitalVerificationDetail != null)
            {
                AddIsBusy();
                UpdateResponse<bool> response = null;
                // Built before the try, so it captures Remarks as they are at the moment Verify is
                // pressed.
                var request = FillVesselConfirmationRequest();
                try
                {
                    // Replaces any token held from a refresh still in flight, so starting a save
                    // supersedes that refresh.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.SaveDigitalVerificationOfficeConfirmation(request, token);
                }
                catch (OperationCanceledException oex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled request leaves the response null and is reported to the user as a
                // failure.
                if (response != null && response.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Event verified successfully.");
                    // Runs only after a successful save. It comes from the last Refresh parameter
                    // and may be null, which is why it is invoked conditionally, unlike the
                    // constructor callback below.
                    _saveAction?.Invoke();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to verify event.");
                }
                // Runs whether the save succeeded or failed, and after the alert, so the caller is
                // told the attempt is over in either case. It is invoked without a null check, so
                // the constructor's onSaveAction must not be null or this line throws.
                _onSaveAction.Invoke();

            }
        }

        /// <summary>
        /// Fills and returns a request containing office confirmation details for digital verification.
        /// </summary>
        /// <returns>
        /// An instance of <see cref="DigitalVerificationOfficeConfirmationRequest"/> filled with the required vessel, event, and user details.
        /// </returns>
        private DigitalVerificationOfficeConfirmationRequest FillVesselConfirmationRequest()
        {
            var request = new DigitalVerificationOfficeConfirmationRequest
            {
                VesselId = _vesselId,
                SpaId = _spaId,
                DvrId = _dvrId,
                UsrIdApprovedBy = _currentUser.UserId,
                RoleIdApprovedBy = _currentUser.PrimaryRole != null ? _currentUser.PrimaryRole.RoleId : null,
                ApprovalRemarks = Remarks
            };
            return request;
        }
        /// <summary>
        /// Determines whether the view is able to close based on the current operational state.
        /// </summary>
        /// <returns>
        /// True if the view can close, otherwise false when the system is performing an operation.
        /// </returns>
        private bool CanClose()
        {
            // Closing is blocked while any load or save holds the busy count.
            return !IsBusy;
        }

        /// <summary>
        /// Invokes the close action supplied to this view model, if any.
        /// </summary>
        private void Close()
        {
            if (_closeAction != null)
            {
                _closeAction.Invoke();
            }
        }
        #endregion

        #region Cleanup
        /// <inheritdoc />
        public override void Cleanup()
        {
            // Fields are cleared directly, bypassing the property setters, so no change
            // notifications are raised during teardown.
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_seaPassageEventHeaderDetail != null)
            {
                _seaPassageEventHeaderDetail.Cleanup();
                _seaPassageEventHeaderDetail = null;
            }
            if (_digitalVerificationDetail != null)
            {
                _digitalVerificationDetail.Cleanup();
                _digitalVerificationDetail = null;
            }
            if (_totalFuelConsumptionList != null)
            {
                _totalFuelConsumptionList.Cleanup();
                _totalFuelConsumptionList = null;
            }
            _onSaveAction = null;
            _closeAction = null;
            _currentUser = null;
            // Dropping the commands means a later access to the command properties creates fresh
            // ones.
            _verifyCommand = null;
            _closeCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
