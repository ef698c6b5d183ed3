/*
 * Backs a dialog that records an approval of a vessel's digital verification for a sea passage
 * event. Refresh copies identifiers and callbacks from a VoyageListParameter. RefreshAsync then
 * loads the vessel header, event header, verification detail, current user, fuel consumption and
 * noon synopsis in parallel, and afterwards stamps event-header dates onto each synopsis row. The
 * verification detail sets IsVerificationOutsideRange, which makes Remarks mandatory and, through
 * CanVerify, keeps Verify disabled until the navigation context is dirty. Verify validates, posts
 * an approval request built from the stored identifiers, user and remarks, and reports the outcome
 * through the dialog service and the callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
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
    public class OfficeDigitalVerificationWithReportDialogViewModel : BaseViewModel
    {
        /// <summary>
        /// _saveAction comes from the refresh parameter and runs only after a successful save;
        /// _onSaveAction comes from the constructor and runs after every save attempt that passes
        /// the guard, whether it succeeded or not.
        /// </summary>
        private Action _saveAction;
        private Action _onSaveAction;
        private Action _closeAction;

        /// <summary>
        /// Identifiers copied from the refresh parameter; each loader checks the ones it needs
        /// before calling the service, and the save request sends them back unchanged.
        /// </summary>
        private string? _vesselId;
        private string? _posId;
        private string? _spaId;
        private string? _dvrId;

        /// <summary>
        /// Fetched once and cached; later refreshes skip the lookup while this is non-null.
        /// </summary>
        private User? _currentUser;

        private VesselHeaderDetailViewModel? _vesselHeaderDetail;
        public VesselHeaderDetailViewModel? VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        private SeaPassageEventHeaderDetailViewModel? _seaPassageEventHeaderDetail;
        public SeaPassageEventHeaderDetailViewModel? SeaPassageEventHeaderDetail
        {
            get => _seaPassageEventHeaderDetail;
            set => Set(() => SeaPassageEventHeaderDetail, ref _seaPassageEventHeaderDetail, value);
        }

        private DigitalVerificationApprovalDetailResponseViewModel? _digitalVerificationDetail;
        public DigitalVerificationApprovalDetailResponseViewModel? DigitalVerificationDetail
        {
            get => _digitalVerificationDetail;
            set => Set(() => DigitalVerificationDetail, ref _digitalVerificationDetail, value);
        }

        private SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel>? _navigationSynopsisList;
        public SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel>? NavigationSynopsisList
        {
            get => _navigationSynopsisList;
            set => Set(() => NavigationSynopsisList, ref _navigationSynopsisList, value);
        }

        private SpecialisedObservableCollection<FuelConsumptionDetailResponse>? _totalFuelConsumptionList;
        public SpecialisedObservableCollection<FuelConsumptionDetailResponse>? TotalFuelConsumptionList
        {
            get => _totalFuelConsumptionList;
            set => Set(() => TotalFuelConsumptionList, ref _totalFuelConsumptionList, value);
        }

        private string? _remarks;
        public string? Remarks
        {
            get => _remarks;
            set
            {
                // Set returns true only when the value actually changed, so the dirty flag and
                // command re-evaluation happen only on real edits; that dirty flag is what
                // CanVerify waits for when the verification is outside range.
                if (Set(() => Remarks, ref _remarks, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        private bool _isAcknowledgmentEnabled;
        public bool IsAcknowledgmentEnabled
        {
            get { return _isAcknowledgmentEnabled; }
            set { Set(() => IsAcknowledgmentEnabled, ref _isAcknowledgmentEnabled, value); }
        }

        /// <summary>
        /// Recomputed each time a verification detail is loaded: true when any attribute in the
        /// detail is outside range.
        /// </summary>
        private bool _isVerificationOutsideRange;
        public bool IsVerificationOutsideRange
        {
            get { return _isVerificationOutsideRange; }
            set { Set(() => IsVerificationOutsideRange, ref _isVerificationOutsideRange, value); }
        }

        private RelayCommand? _verifyCommand;
        /// <summary>
        /// Commands are created lazily on first access, so RaiseCommandChanges uses
        /// null-conditional calls to tolerate commands the view has not bound yet.
        /// </summary>
        public RelayCommand VerifyCommand => _verifyCommand ?? (_verifyCommand = new RelayCommand(Verify, CanVerify));

        private RelayCommand? _closeCommand;
        public RelayCommand CloseCommand => _closeCommand ?? (_closeCommand = new RelayCommand(Close, CanClose));

        public OfficeDigitalVerificationWithReportDialogViewModel(INavigationContext navigationContext, Action onSaveAction, Action closeAction) : base(navigationContext)
        {
            _onSaveAction = onSaveAction;
            _closeAction = closeAction;

            // The rule returns an empty string when valid; it reports an error only for a blank or
            // whitespace Remarks while the verification is outside range, so in-range
            // verifications may be approved without remarks.
            AddPropertyValidation(() => Remarks, () =>
            {
                return IsVerificationOutsideRange && string.IsNullOrWhiteSpace(Remarks) ? "Remarks cannot be blank." : string.Empty;
            });
        }

        /// <summary>
        /// Re-evaluating the commands here makes Verify and Close disable while any load or save is
        /// in progress and re-enable when it finishes.
        /// </summary>
        protected override void OnIsBusyChanged()
        {
            RaiseCommandChanges();
            base.OnIsBusyChanged();
        }

        private async Task RefreshAsync(VoyageListParameter parameter)
        {
            ExtractParameters(parameter);

            AddIsBusy();

            try
            {
                // Releasing the previous token before taking a new one means a second refresh
                // supersedes any loads still running from the first.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                // The six loads run concurrently and write to separate properties, so their
                // completion order does not matter to one another; only the synopsis dating below
                // depends on two of them.
                await Task.WhenAll(
                    GetVesselHeaderDetail(_vesselId),
                    GetSeaPassageEventHeaderDetailAsync(token),
                    GetDigitalVerificationDetailForOfficeConfirmationAsync(token),
                    GetCurrentUser(),
                    GetConsumptionDetailAsync(token),
                    GetNavigationSynopsisDetailAsync(token)
                );
                // Runs after WhenAll because it needs both the event header and the synopsis list
                // to be loaded.
                SetNavigationSynopsisDetails();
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

        public void Refresh(VoyageListParameter parameter)
        {
            // The task is discarded so the caller returns immediately; busy state and cancellation
            // are handled inside RefreshAsync.
            _ = RefreshAsync(parameter);
        }

        private void ExtractParameters(VoyageListParameter param)
        {
            // With a null parameter the previous identifiers, callback and acknowledgment flag are
            // kept.
            if (param != null)
            {
                _posId = param.PosId;
                _vesselId = param.VesselId;
                _spaId = param.SpaId;
                _dvrId = param.DvrId;
                _saveAction = param.OnSaveAction;
                IsAcknowledgmentEnabled = param.IsFuelConsumptionVerificationApplicable;
            }
        }

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created on the first refresh and reused afterwards, with
            // only its vessel id replaced before reloading.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private async Task GetSeaPassageEventHeaderDetailAsync(System.Threading.CancellationToken token)
        {
            SeaPassageEventHeaderDetail? eventHeader = null;
            try
            {
                // Without both a vessel id and a passage id no call is made;
                // SeaPassageEventHeaderDetail then keeps its earlier value, and a cancelled call
                // does the same.
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId))
                    eventHeader = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageEventHeaderDetails(_vesselId, _spaId, token);
            }
            catch (OperationCanceledException) { }

            if (eventHeader != null)
                SeaPassageEventHeaderDetail = new SeaPassageEventHeaderDetailViewModel(eventHeader, NavigationContext, false);
        }

        private async Task GetDigitalVerificationDetailForOfficeConfirmationAsync(System.Threading.CancellationToken token)
        {
            DigitalVerificationApprovalDetailResponse? digitalVerification = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_dvrId))
                {
                    var request = new DigitalVerificationApprovalDetailRequest()
                    {
                        VesselId = _vesselId,
                        DvrId = _dvrId
                    };
                    digitalVerification = await VMService.DataService.SSMarineVoyageReportingAPI.GetDigitalVerificationDetailForOfficeConfirmation(request, token);
                }
            }
            catch (OperationCanceledException) { }

            if (digitalVerification != null)
            {
                DigitalVerificationDetail = new DigitalVerificationApprovalDetailResponseViewModel(digitalVerification, NavigationContext);
                // For example, with three attributes of which one has IsOutsideRange set, this
                // becomes true; the Remarks rule and CanVerify both react to it.
                IsVerificationOutsideRange = DigitalVerificationDetail != null && DigitalVerificationDetail.DigitalVerificationAttributeDetailList.Any(x => x.IsOutsideRange);
            }
            else
            {
                // A missing or cancelled result clears the detail, which also blocks saving,
                // because the save guard requires a detail.
                DigitalVerificationDetail = null;
            }
        }

        private async Task GetCurrentUser()
        {
            if (_currentUser == null)
            {
                try
                {
                    _currentUser = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException) { }
            }
        }

        private bool CanVerify()
        {
            // When the verification is outside range, the user must first edit something that
            // marks the navigation context dirty, typically Remarks; otherwise only the busy state
            // and the presence of a context matter.
            return !IsBusy && NavigationContext != null && (!IsVerificationOutsideRange || NavigationContext.IsDirty);
        }

        private void Verify()
        {
            // Validate runs the registered property rules, so a blank Remarks on an out-of-range
            // verification stops the save here.
            if (Validate())
                _ = SaveDigitalVerificationOfficeConfirmation();
        }

        private async Task SaveDigitalVerificationOfficeConfirmation()
        {
            // If any of these is missing, the method does nothing: no request, no alert and no
            // callbacks.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId)
             && _currentUser != null && DigitalVerificationDetail != null)
            {
                AddIsBusy();

                UpdateResponse<bool>? response = null;

                var request = FillVesselConfirmationRequest();

                try
                {
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();

                    response = await VMService.DataService.SSMarineVoyageReportingAPI.SaveDigitalVerificationOfficeConfirmation(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled call leaves response null, so cancellation is reported as a failure
                // as well.
                if (response != null && response.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Event verified successfully.");

                    if (_saveAction != null)
                    {
                        _saveAction();
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to verify event.");
                }
                // Invoked after both outcomes, so the owner is notified even when verification
                // failed.
                _onSaveAction();
            }
        }

        private async Task GetNavigationSynopsisDetailAsync(System.Threading.CancellationToken token)
        {
            List<SeaPassageNoonSynopsisDetail>? synopsisList = null;

            try
            {
                synopsisList = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageNoonSynopsisDetails(_posId, _spaId, token);
            }
            catch (OperationCanceledException) { }

            if (synopsisList != null)
            {
                // Each row is wrapped in its own view model; a cancelled or null result falls
                // through to an empty collection, so the list is never left null after this
                // method.
                NavigationSynopsisList = new SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel>(synopsisList.Select(x => new SeaPassageNoonSynopsisDetailViewModel(x, NavigationContext!)));
                // Selecting a different synopsis row re-evaluates the Verify and Close commands.
                NavigationSynopsisList.OnSelectedItemChanged = entity => RaiseCommandChanges();
            }
            else
            {
                NavigationSynopsisList = new SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel>();
            }
        }

        private void SetNavigationSynopsisDetails()
        {
            if (SeaPassageEventHeaderDetail != null)
            {
                // Relies on the synopsis load having assigned the list; every row receives the
                // same two dates from the single event header.
                foreach (var item in NavigationSynopsisList!)
                {
                    // The current noon date is SpaDate shifted back by NewShipTime hours: with
                    // SpaDate 12:00 and NewShipTime 3 it becomes 09:00; if either value is
                    // missing, SpaDate is used as is, including null.
                    item.CurrentNoonDate = SeaPassageEventHeaderDetail.SpaDate.HasValue && SeaPassageEventHeaderDetail.NewShipTime.HasValue ? SeaPassageEventHeaderDetail.SpaDate.Value.AddHours((double)-SeaPassageEventHeaderDetail.NewShipTime) : SeaPassageEventHeaderDetail.SpaDate;
                    item.PrevReportDate = SeaPassageEventHeaderDetail.PreviousEventDate;
                }
            }
        }

        /// <summary>
        /// Only called from the save path after its guard has confirmed a current user, which is
        /// why the user is dereferenced without a check; the role id is null when the user has no
        /// primary role.
        /// </summary>
        private DigitalVerificationOfficeConfirmationRequest FillVesselConfirmationRequest()
        {
            return new DigitalVerificationOfficeConfirmationRequest()
            {
                VesselId = _vesselId,
                SpaId = _spaId,
                DvrId = _dvrId,
                UsrIdApprovedBy = _currentUser!.UserId,
                RoleIdApprovedBy = _currentUser?.PrimaryRole != null ? _currentUser.PrimaryRole.RoleId : null,
                ApprovalRemarks = Remarks
            };
        }

        private bool CanClose()
        {
            return !IsBusy;
        }

        private void Close()
        {
            _closeAction?.Invoke();
        }

        private async Task GetConsumptionDetailAsync(System.Threading.CancellationToken token)
        {
            List<FuelConsumptionDetailResponse>? consumptionList = null;
            FuelConsumptionDetailRequest request = new FuelConsumptionDetailRequest()
            {
                VesselId = _vesselId,
                SpaId = _spaId
            };
            try
            {
                consumptionList = await VMService.DataService.SSMarineVoyageReportingAPI.GetFuelConsumptionDetailForAcknowledge(request, token);
            }
            catch (OperationCanceledException) { }

            if (consumptionList != null && consumptionList.Any())
            {
                // Rows whose PpeValue is zero are dropped, so a list containing only zero-value
                // rows ends up as an empty collection.
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>(consumptionList.Where(x => x.PpeValue != 0));
            }
            else
            {
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>();
            }
        }

        /// <summary>
        /// Child view models and collections are cleaned up and released through their backing
        /// fields, so no property change notifications are raised during teardown.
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
            if (_navigationSynopsisList != null)
            {
                _navigationSynopsisList.Cleanup();
                _navigationSynopsisList = null;
            }
            if (_totalFuelConsumptionList != null)
            {
                _totalFuelConsumptionList.Cleanup();
                _totalFuelConsumptionList = null;
            }         
            _onSaveAction = null;
            _closeAction = null;
            _currentUser = null;
            // Nulling the commands means any later access would build fresh commands through the
            // lazy getters.
            _verifyCommand = null;
            _closeCommand = null;
            base.Cleanup();
        }
    }
}
