/*
 * Drives the office confirmation dialog for a verification event. Refresh copies IDs, view mode
 * and a save callback from a VoyageListParameter, then runs five loads at once: vessel header, sea
 * passage header, approval detail, current user and fuel consumption. Editing Remarks marks the
 * navigation context dirty, which enables VerifyCommand. Verify checks that Remarks is not blank,
 * then sends an office confirmation carrying the current user's id and role, and shows a success
 * or failure alert. It then runs the parameter's save callback on success and the constructor's
 * callback after either result. A shared busy counter disables both commands while loads or the
 * save are running.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class EospFuelConsumptionVerificationOfficeDialogViewModel : BaseViewModel
    {
        /// <summary>
        /// Taken from the refresh parameter and run only after a successful save.
        /// </summary>
        private Action _saveAction;
        /// <summary>
        /// Supplied by the constructor and run after every save attempt that passes the guard,
        /// whether it succeeded or failed.
        /// </summary>
        private Action _onSaveAction;
        private Action _closeAction;

        private string _vesselId;
        private string _dvrId;
        private string _spaId;

        /// <summary>
        /// Fetched once and reused on later refreshes. The save is skipped while it is null, and it
        /// supplies the approver's user and role ids.
        /// </summary>
        private User _currentUser;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private SeaPassageEventHeaderDetailViewModel _seaPassageEventHeaderDetail;
        private DigitalVerificationApprovalDetailResponseViewModel _digitalVerificationDetail;
        private string _remarks;
        private SpecialisedObservableCollection<FuelConsumptionDetailResponse> _totalFuelConsumptionList;
        private bool _isViewMode;

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        public SeaPassageEventHeaderDetailViewModel SeaPassageEventHeaderDetail
        {
            get => _seaPassageEventHeaderDetail;
            set => Set(() => SeaPassageEventHeaderDetail, ref _seaPassageEventHeaderDetail, value);
        }

        public DigitalVerificationApprovalDetailResponseViewModel DigitalVerificationDetail
        {
            get => _digitalVerificationDetail;
            set => Set(() => DigitalVerificationDetail, ref _digitalVerificationDetail, value);
        }

        public string Remarks
        {
            get => _remarks;
            set
            {
                // Set returns true only when the text actually changes. Only then is the context
                // marked dirty and the commands re-evaluated, so re-assigning the same text leaves
                // VerifyCommand as it was.
                if (Set(() => Remarks, ref _remarks, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<FuelConsumptionDetailResponse> TotalFuelConsumptionList
        {
            get => _totalFuelConsumptionList;
            set => Set(() => TotalFuelConsumptionList, ref _totalFuelConsumptionList, value);
        }

        public bool IsViewMode
        {
            get => _isViewMode;
            set => Set(() => IsViewMode, ref _isViewMode, value);
        }

        #region Command
        private RelayCommand _verifyCommand;
        public RelayCommand VerifyCommand
        {
            get
            {
                // The command is created on first access and paired with CanVerify.
                return _verifyCommand ?? (_verifyCommand =
                    new RelayCommand(Verify, CanVerify));
            }
        }

        private RelayCommand _closeCommand;
        public RelayCommand CloseCommand
        {
            get
            {
                return _closeCommand ?? (_closeCommand =
                    new RelayCommand(Close, CanClose));
            }
        }
        #endregion Command


        public EospFuelConsumptionVerificationOfficeDialogViewModel(
            INavigationContext navigationContext, Action onSaveAction, Action closeAction) : base(navigationContext)
        {
            _onSaveAction = onSaveAction;
            _closeAction = closeAction;
            // A blank or whitespace-only Remarks yields this error. Verify calls Validate, which
            // blocks the save while the error stands.
            AddPropertyValidation(() => Remarks, () => string.IsNullOrWhiteSpace(Remarks) ? "Remarks cannot be blank." : string.Empty);
        }

        protected override void OnIsBusyChanged()
        {
            // Both commands read IsBusy, so each busy change must re-raise their CanExecute state.
            RaiseCommandChanges();
            base.OnIsBusyChanged();
        }

        private async Task RefreshAsync(VoyageListParameter parameter)
        {
            ExtractParameters(parameter);

            AddIsBusy();
            try
            {
                // Cancel any existing request from interface before start again
                // to avoid bombard UI thread
                ReleaseCurrentCancelationToken();
                // Releasing the old token cancels loads from an earlier refresh, so they cannot
                // overwrite the new data.
                CancellationToken token = GetCurrentCancellationToken();

                Task[] taskArray = new Task[]
                {
                    GetVesselHeaderDetail(_vesselId),
                    GetSeaPassageEventHeaderDetailAsync(token),
                    GetDigitalVerificationDetailForOfficeConfirmationAsync(token),
                    GetCurrentUser(),
                    GetConsumptionDetailAsync(token),
                };

                // Each token-aware load swallows its own cancellation. The catch below handles any
                // that surfaces from WhenAll.
                await Task.WhenAll(taskArray);
            }
            catch (OperationCanceledException)
            {
                // do nth - continue next step
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #region Command
        private void RaiseCommandChanges()
        {
            if (_verifyCommand != null)
            {
                _verifyCommand.RaiseCanExecuteChanged();
            }
            if (_closeCommand != null)
            {
                _closeCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion
        public void Refresh(VoyageListParameter parameter)
        {
            // The refresh is started without awaiting, so this returns before any data arrives.
            Task a = RefreshAsync(parameter);
        }
        private void ExtractParameters(VoyageListParameter param)
        {
            // A null parameter keeps the IDs, callback and view mode from the last refresh.
            if (param != null)
            {
                _vesselId = param.VesselId;
                _spaId = param.SpaId;
                _dvrId = param.DvrId;
                // This replaces the save callback on each refresh with a non-null parameter.
                _saveAction = param.OnSaveAction;

                _isViewMode = param.IsViewMode;
            }
        }

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // present slip not initialise, means never call refresh at parent level
            // thus data is not fetch nor bind to control
            if (VesselHeaderDetail == null)
            {
                // The header view model is created once and reused. Later refreshes only change
                // VesselId and reload it.
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;

            // This adds a second busy count, which keeps IsBusy true until this reload finishes.
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private async Task GetSeaPassageEventHeaderDetailAsync(CancellationToken token)
        {
            SeaPassageEventHeaderDetail eventHeader = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId)
                    && !string.IsNullOrWhiteSpace(_spaId))
                {
                    eventHeader =
                        await VMService.DataService.SSMarineVoyageReportingAPI
                                .GetSeaPassageEventHeaderDetails(_vesselId, _spaId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // do nth - continue next step
            }

            if (eventHeader != null)
            {
                SeaPassageEventHeaderDetail =
                    new SeaPassageEventHeaderDetailViewModel(eventHeader, NavigationContext, false);
            }
        }

        private async Task GetDigitalVerificationDetailForOfficeConfirmationAsync(CancellationToken token)
        {
            DigitalVerificationApprovalDetailResponse digitalVerification = null;

            try
            {
                // Both the vessel and verification ids are needed. If either is blank,
                // DigitalVerificationDetail stays null or keeps its previous value, and the save
                // guard then skips saving.
                if (!string.IsNullOrWhiteSpace(_vesselId)
                    && !string.IsNullOrWhiteSpace(_dvrId))
                {
                    DigitalVerificationApprovalDetailRequest request = new DigitalVerificationApprovalDetailRequest
                    {
                        VesselId = _vesselId,
                        DvrId = _dvrId
                    };
                    digitalVerification =
                        await VMService.DataService.SSMarineVoyageReportingAPI.GetDigitalVerificationDetailForOfficeConfirmation(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                // do nth - continue next step
            }

            if (digitalVerification != null)
            {
                DigitalVerificationDetail = new DigitalVerificationApprovalDetailResponseViewModel(digitalVerification, NavigationContext);
            }
        }

        private async Task GetCurrentUser()
        {
            if (_currentUser == null)
            {
                try
                {
                    // Cancellation leaves _currentUser null, so the next refresh tries again.
                    _currentUser = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException)
                {
                    // do nth - continue next step
                }
            }
        }

        private async Task GetConsumptionDetailAsync(CancellationToken token)
        {
            List<FuelConsumptionDetailResponse> consumptionList = null;

            // There is no blank-ID check here, so the service is called with whatever IDs are set.
            FuelConsumptionDetailRequest request = new FuelConsumptionDetailRequest
            {
                VesselId = _vesselId,
                SpaId = _spaId
            };

            try
            {
                consumptionList = await VMService.DataService.SSMarineVoyageReportingAPI.GetFuelConsumptionDetailForAcknowledge(request, token);
            }
            catch (OperationCanceledException)
            {
                // do nth - continue next step
            }

            // Rows with a zero PpeValue are dropped. For example, values 2, 0 and 7 give two rows.
            // A null, empty or cancelled result sets an empty collection.
            if (consumptionList != null && consumptionList.Any())
            {
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>(consumptionList.Where(x => x.PpeValue != 0));
            }
            else
            {
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>();
            }
        }

        #region Command logic
        /// <summary>
        /// Enabled only after something on the navigation context is marked dirty, as editing
        /// Remarks does, and while not busy.
        /// </summary>
        private bool CanVerify()
        {
            // A null NavigationContext keeps the command disabled.
            return NavigationContext != null && NavigationContext.IsDirty && !IsBusy;
        }

        private void Verify()
        {
            // When validation fails, nothing is sent and no callback runs.
            if (Validate())
            {
                // The save runs without awaiting, and busy state disables both commands until it
                // ends.
                Task a = SaveDigitalVerificationOfficeConfirmation();
            }
        }

        private bool CanClose()
        {
            return !IsBusy;
        }

        private void Close()
        {
            _closeAction?.Invoke();
        }
        #endregion

        private async Task SaveDigitalVerificationOfficeConfirmation()
        {
            // If the vessel id, sea passage id, current user or approval detail is missing, this
            // returns silently with no alert and no callback. The verification id is not part of
            // this check.
            if (!string.IsNullOrWhiteSpace(_vesselId)
                && !string.IsNullOrWhiteSpace(_spaId)
                && _currentUser != null
                && DigitalVerificationDetail != null)
            {
                AddIsBusy();

                UpdateResponse<bool> response = null;
                DigitalVerificationOfficeConfirmationRequest request = FillVesselConfirmationRequest();

                try
                {
                    // Cancel any existing request from interface before start again
                    // to avoid bombard UI thread
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = GetCurrentCancellationToken();

                    response = await VMService.DataService.SSMarineVoyageReportingAPI.SaveDigitalVerificationOfficeConfirmation(request, token);
                }
                catch (OperationCanceledException)
                {
                    // do nth - continue next step
                }
                finally
                {
                    // The busy count is removed before the alerts are shown, so the commands are
                    // re-enabled even on failure.
                    RemoveIsBusy();
                }

                // A cancelled call leaves the response null, which is reported as a failure.
                if (response != null && response.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.INFORMATION, "Event verified successfully.");
                    _saveAction?.Invoke();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.ERROR, "Failed to verify event.");
                }
                // This runs after either alert, whatever the outcome.
                _onSaveAction.Invoke();
            }
        }

        private DigitalVerificationOfficeConfirmationRequest FillVesselConfirmationRequest()
        {
            return new DigitalVerificationOfficeConfirmationRequest
            {
                VesselId = _vesselId,
                SpaId = _spaId,
                DvrId = _dvrId,
                UsrIdApprovedBy = _currentUser.UserId,
                RoleIdApprovedBy = _currentUser.PrimaryRole != null ? _currentUser.PrimaryRole.RoleId?.ToString() : null,
                ApprovalRemarks = Remarks
            };
        }

        /// <summary>
        /// Each child view model is cleaned up and released, and the callbacks, cached user and
        /// commands are cleared. A later command access therefore builds new commands, and the next
        /// GetCurrentUser fetches the user again.
        /// </summary>
        public override void Cleanup()
        {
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

            _verifyCommand = null;
            _closeCommand = null;

            base.Cleanup();
        }

    }
}
