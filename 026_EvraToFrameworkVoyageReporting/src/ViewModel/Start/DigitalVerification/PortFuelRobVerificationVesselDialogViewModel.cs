/*
 * Lets a vessel user verify a port fuel ROB event. Refresh loads the vessel header, the port call
 * header and the non-zero fuel ROB entries; the user then enters remarks and ticks an
 * acknowledgement box. Verify becomes available once the navigation context is dirty and the box
 * is ticked. If validation passes, it opens a crew login dialog and hands over OnValidateUser as
 * the callback. A true result there saves the confirmation with the verifier's crew and rank,
 * shows a message, runs the parameter's save action on success only, and runs the owner's
 * onSaveAction after every completed save attempt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class PortFuelRobVerificationVesselDialogViewModel : BaseViewModel
    {
        #region Members

        /// <summary>
        /// Comes from the refresh parameter and runs only after a successful save.
        /// </summary>
        private Action _saveAction;
        /// <summary>
        /// Comes from the constructor and runs after every completed save attempt, successful or
        /// not.
        /// </summary>
        private Action _onSaveAction;
        private Action _closeAction;
        private string _vesselId;
        private string _psfId;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private PortCallEventHeaderDetailViewModel _portCallEventHeaderDetail;
        private string _remarks;
        private SpecialisedObservableCollection<FuelRobDetailResponse> _totalFuelRobList;
        /// <summary>
        /// Taken from the module service on each refresh; it is placed into the login dialog
        /// arguments and supplies the verifier IDs in the save request.
        /// </summary>
        private VesselUserMain _currentUser;
        private bool _isAcknowledgeChecked;
        /// <summary>
        /// Written directly in ExtractParameters, which bypasses Set, so no IsViewMode change
        /// notification is raised there.
        /// </summary>
        private bool _isViewMode;
        private RelayCommand _verifyCommand;
        private RelayCommand _closeCommand;

        #endregion

        #region ViewModel Properties

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }
        public PortCallEventHeaderDetailViewModel PortCallEventHeaderDetail
        {
            get => _portCallEventHeaderDetail;
            set => Set(() => PortCallEventHeaderDetail, ref _portCallEventHeaderDetail, value);
        }
        public string Remarks
        {
            get => _remarks;
            set
            {
                // Set returns true only on a real change. Only then is the view model marked dirty
                // and are the commands re-evaluated, because CanVerify depends on them.
                if (Set(() => Remarks, ref _remarks, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        public SpecialisedObservableCollection<FuelRobDetailResponse> TotalFuelRobList
        {
            get => _totalFuelRobList;
            set => Set(() => TotalFuelRobList, ref _totalFuelRobList, value);
        }
        public VesselUserMain CurrentUser
        {
            get => _currentUser;
            set => Set(() => CurrentUser, ref _currentUser, value);
        }
        public bool IsAcknowledgeChecked
        {
            get => _isAcknowledgeChecked;
            set
            {
                // Ticking or unticking the box also marks the view model dirty; CanVerify
                // additionally needs the box to be ticked.
                if (Set(() => IsAcknowledgeChecked, ref _isAcknowledgeChecked, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        public bool IsViewMode
        {
            get => _isViewMode;
            set => Set(() => IsViewMode, ref _isViewMode, value);
        }
        /// <summary>
        /// Created lazily; CanVerify is re-evaluated through RaiseCommandChanges on busy, remarks
        /// and checkbox changes.
        /// </summary>
        public RelayCommand VerifyCommand => _verifyCommand ?? (_verifyCommand =
                                                                 new RelayCommand(Verify,
                                                                     CanVerify));

        public RelayCommand CloseCommand => _closeCommand ?? (_closeCommand =
                                                    new RelayCommand(Close, CanClose));

        #endregion

        #region Constructor and Destructor 

        //Constructor
        public PortFuelRobVerificationVesselDialogViewModel(INavigationContext navigationContext, Action onSaveAction, Action closeAction) : base(navigationContext)
        {
            _onSaveAction = onSaveAction;
            _closeAction = closeAction;
            // The rule returns an error text for null or whitespace remarks and an empty string
            // otherwise; Verify goes on only when Validate succeeds.
            AddPropertyValidation(() => Remarks, () => string.IsNullOrWhiteSpace(Remarks) ? "Remarks cannot be blank." : string.Empty);
        }

        #endregion

        #region Methods

        protected override void OnIsBusyChanged()
        {
            RaiseCommandChanges();
            base.OnIsBusyChanged();
        }

        // need to create inner function to call this method asynchronously dont remvove this inner function which will violate async-await pattern
        private async Task RefreshAsync(VoyageListParameter parameter)
        {
            ExtractParameters(parameter);
            // The user is captured before loading begins, so it is already set when the user
            // presses Verify.
            CurrentUser = VMService.ModuleService.VesselUserDetail;
            AddIsBusy();
            try
            {
                // A fresh token replaces the previous one and is shared by the two data-service
                // loads; the vessel header load does not receive it.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                // All three loads run at the same time, and the busy count covers them until the
                // last one finishes.
                await Task.WhenAll(
                    GetPortCallEventHeaderDetailAsync(token),
                    GetRobDetailAsync(token),
                    GetVesselHeaderDetail(_vesselId)
                );
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private void RaiseCommandChanges()
        {
            _verifyCommand?.RaiseCanExecuteChanged();
            _closeCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Starts the load without awaiting it; the caller returns before any data arrives.
        /// </summary>
        public void Refresh(VoyageListParameter parameter)
        {
            _ = RefreshAsync(parameter);
        }

        private void ExtractParameters(VoyageListParameter param)
        {
            if (param != null)
            {
                _vesselId = param.VesselId;
                _psfId = param.PsfId;
                _saveAction = param.OnSaveAction;
                // The save action is replaced only when a parameter is given; a null parameter
                // keeps the previous IDs, actions and mode.
                _isViewMode = param.IsViewMode;
            }
        }
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            VesselHeaderDetail ??= new VesselHeaderDetailViewModel(NavigationContext, ID);
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }
        private async Task GetPortCallEventHeaderDetailAsync(CancellationToken token)
        {
            PortCallEventHeaderDetail headerDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_psfId))
                {
                    headerDetail = await VMService.DataService.SSMarineVoyageReportingAPI.GetPortCallEventHeaderDetails(_vesselId,
                                                                                                                    _psfId,
                                                                                                                    token);
                }
            }
            catch (OperationCanceledException) { }

            if (headerDetail != null)
            {
                PortCallEventHeaderDetail = new PortCallEventHeaderDetailViewModel(headerDetail,
                                                                                    NavigationContext,
                                                                                    false);
            }
        }

        private async Task GetRobDetailAsync(CancellationToken token)
        {
            List<FuelRobDetailResponse> consumptionList = null;
            var request = new FuelRobDetailRequest
            {
                VesselId = _vesselId,
                PsfId = _psfId
            };
            try
            {
                consumptionList = await VMService.DataService.SSMarineVoyageReportingAPI.GetFuelRobDetailForAcknowledge(request, token);
            }
            catch (OperationCanceledException) { }

            if (consumptionList != null && consumptionList.Any())
            {
                TotalFuelRobList = new SpecialisedObservableCollection<FuelRobDetailResponse>(
                                                        consumptionList.Where(x => x.PpeValue != 0));
            }
            else
            {
                TotalFuelRobList = new SpecialisedObservableCollection<FuelRobDetailResponse>();
            }
        }
        /// <summary>
        /// For example, a dirty context with the box unticked gives false, and a null
        /// NavigationContext always gives false.
        /// </summary>
        private bool CanVerify()
        {
            return NavigationContext != null && NavigationContext.IsDirty && IsAcknowledgeChecked;
        }

        private void Verify()
        {
            if (Validate())
            {
                // OnValidateUser is passed as an Action<bool> under the SaveAction key, and the
                // current user is passed under the key given by nameof(CurrentUser). The save runs
                // only when that callback is invoked with true.
                var args = new Dictionary<string, object>
                {
                    { nameof(CurrentUser), _currentUser },
                    { "SaveAction", new Action<bool> (OnValidateUser) },
                    { "VesselId", _vesselId }
                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateEventVerificationCrewLoginDialogView(NavigationContext, args);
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

        /// <summary>
        /// If either ID is blank or no user was captured, nothing happens: there is no alert and
        /// neither callback runs.
        /// </summary>
        private async Task SaveDigitalVerificationVesselConfirmation()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_psfId) && _currentUser != null)
            {
                AddIsBusy();
                UpdateResponse<bool> response = null;
                var request = FillVesselConfirmationRequest();
                try
                {
                    // Uses the same release-then-get token pair as RefreshAsync, so the save runs
                    // under a new token.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.SaveDigitalVerificationVesselConfirmation(request, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // A cancelled call leaves response null, so it is reported with the failure
                // message.
                if (response != null && response.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Event verified successfully.");
                    _saveAction?.Invoke();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to verify event.");
                }
                // Runs whatever the outcome; in the host dialog this is CloseAfterSave.
                _onSaveAction.Invoke();
            }
        }
        /// <summary>
        /// Relies on the caller's null check of _currentUser; the remarks are sent exactly as
        /// typed.
        /// </summary>
        private DigitalVerificationVesselConfirmationRequest FillVesselConfirmationRequest()
        {
            return new DigitalVerificationVesselConfirmationRequest
            {
                VesselId = _vesselId,
                PsfId = _psfId,
                CrwIdVerifiedBy = _currentUser.CrewId,
                CrwIdTpVerifiedBy = _currentUser.CrwIdTp,
                RnkIdVerifiedBy = _currentUser.RankId,
                VerificationRemarks = Remarks

            };
        }
        /// <summary>
        /// A false result from the login dialog leaves the view unchanged and does not save.
        /// </summary>
        private void OnValidateUser(bool response)
        {
            if (response)
            {
                _ = SaveDigitalVerificationVesselConfirmation();
            }
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Children and the list are cleaned up and nulled. Both callbacks from the constructor and
        /// both commands are dropped before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_portCallEventHeaderDetail != null)
            {
                _portCallEventHeaderDetail.Cleanup();
                _portCallEventHeaderDetail = null;
            }
            if (_totalFuelRobList != null)
            {
                _totalFuelRobList.Cleanup();
                _totalFuelRobList = null;
            }
            _onSaveAction = null;
            _closeAction = null;
            _verifyCommand = null;
            _closeCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
