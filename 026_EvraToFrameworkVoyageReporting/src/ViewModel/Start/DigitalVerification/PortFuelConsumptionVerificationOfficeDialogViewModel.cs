/*
 * Backs the office dialog that confirms a port call's fuel consumption verification. Refresh
 * copies ids, a save callback and a view-mode flag from a VoyageListParameter. It then loads five
 * things concurrently: the vessel header, the port call event header, the digital verification
 * approval detail, the fuel consumption rows and the current user. Typing Remarks marks the dialog
 * dirty and re-evaluates the commands. Verify validates and then posts an office confirmation
 * built from the ids, the user, the user's role and the remarks. It alerts success or failure and
 * then runs the callbacks. Busy state gates both commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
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
    public class PortFuelConsumptionVerificationOfficeDialogViewModel : BaseViewModel
    {
        /// <summary>
        /// Taken from the parameter's OnSaveAction and invoked only after a successful save.
        /// </summary>
        System.Action _saveAction;
        /// <summary>
        /// Given by the constructor and called after every save attempt that passes the id and user
        /// check, whether it succeeded or failed.
        /// </summary>
        System.Action _onSaveAction;
        System.Action _closeAction;

        #region [Property]

        string _vesselId;
        string _psfId;
        string _dvrId;
        /// <summary>
        /// Loaded once and cached. SaveDigitalVerificationOfficeConfirmation does nothing while it
        /// is null.
        /// </summary>
        User _currentUser;
        VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        DigitalVerificationApprovalDetailResponseViewModel _digitalVerificationDetail;
        public DigitalVerificationApprovalDetailResponseViewModel DigitalVerificationDetail
        {
            get { return _digitalVerificationDetail; }
            set { Set(() => DigitalVerificationDetail, ref _digitalVerificationDetail, value); }
        }

        PortCallEventHeaderDetailViewModel _portCallEventHeaderDetail;
        public PortCallEventHeaderDetailViewModel PortCallEventHeaderDetail
        {
            get { return _portCallEventHeaderDetail; }
            set { Set(() => PortCallEventHeaderDetail, ref _portCallEventHeaderDetail, value); }
        }

        string _remarks;
        public string Remarks
        {
            get { return _remarks; }
            set
            {
                // Set returns true only when the value actually changes. Only then is the dialog
                // marked dirty and CanVerify re-queried, since CanVerify depends on the dirty
                // flag.
                if (Set(() => Remarks, ref _remarks, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        SpecialisedObservableCollection<FuelConsumptionDetailResponse> _totalFuelConsumptionList;
        public SpecialisedObservableCollection<FuelConsumptionDetailResponse> TotalFuelConsumptionList
        {
            get { return _totalFuelConsumptionList; }
            set { Set(() => TotalFuelConsumptionList, ref _totalFuelConsumptionList, value); }
        }

        bool _isViewMode;
        public bool IsViewMode
        {
            get { return _isViewMode; }
            // ExtractParameters writes _isViewMode directly, so setting it from a parameter raises
            // no change notification.
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        #endregion

        #region [Command]

        RelayCommand _verifyCommand;
        public RelayCommand VerifyCommand
        {
            // Lazily created, like CloseCommand. CanVerify is re-evaluated on busy changes and on
            // Remarks edits.
            get { return _verifyCommand ?? (_verifyCommand = new RelayCommand(Verify, CanVerify)); }
        }

        RelayCommand _closeCommand;
        public RelayCommand CloseCommand
        {
            get { return _closeCommand ?? (_closeCommand = new RelayCommand(Close, CanClose)); }
        }


        #endregion

        public PortFuelConsumptionVerificationOfficeDialogViewModel(INavigationContext navigationContext, System.Action onSaveAction, System.Action closeAction) : base(navigationContext)
        {
            _onSaveAction = onSaveAction;
            _closeAction = closeAction;

            // Registers a rule on Remarks: a null, empty or whitespace-only value gives the
            // message, and any other text gives an empty string, meaning no error.
            this.AddPropertyValidation(() => Remarks, () => string.IsNullOrWhiteSpace(Remarks) ? "Remarks cannot be blank." : string.Empty);
        }

        #region [Override]

        protected override void OnIsBusyChanged()
        {
            RaiseCommandChanges();

            base.OnIsBusyChanged();
        }

        async Task RefreshAsync(VoyageListParameter parameter)
        {
            ExtractParameters(parameter);

            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                // Five loaders share this refresh's token, but GetCurrentUser ignores it.
                await Task.WhenAll(GetVesselHeaderDetail(_vesselId), GetPortCallEventHeaderDetailAsync(token), GetCurrentUser(token), GetDigitalVerificationDetailForOfficeConfirmationAsync(token),
                                    GetConsumptionDetailAsync(token));

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region [Method]

        void RaiseCommandChanges()
        {
            _verifyCommand?.RaiseCanExecuteChanged();
            _closeCommand?.RaiseCanExecuteChanged();
        }

        public void Refresh(VoyageListParameter parameter)
        {
            var a = RefreshAsync(parameter);
        }

        /// <summary>
        /// A null parameter changes nothing, so the values from the previous refresh stay.
        /// Otherwise _saveAction is replaced even if OnSaveAction is null.
        /// </summary>
        void ExtractParameters(VoyageListParameter param)
        {
            if (param != null)
            {
                _vesselId = param.VesselId;
                _psfId = param.PsfId;
                _saveAction = param.OnSaveAction;
                _dvrId = param.DvrId;
                // Assigned to the field rather than the property, so bindings are not notified
                // here.
                _isViewMode = param.IsViewMode;
            }
        }

        async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);

            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        async Task GetPortCallEventHeaderDetailAsync(System.Threading.CancellationToken token)
        {
            PortCallEventHeaderDetail headerDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_psfId))
                    headerDetail = await VMService.DataService.SSMarineVoyageReportingAPI.GetPortCallEventHeaderDetails(_vesselId, _psfId, token);
            }
            catch (OperationCanceledException) { }

            if (headerDetail != null)
                PortCallEventHeaderDetail = new PortCallEventHeaderDetailViewModel(headerDetail, NavigationContext, false);
        }

        /// <summary>
        /// Needs the vessel id and the DVR id. A skipped call or a cancellation leaves
        /// DigitalVerificationDetail as it was.
        /// </summary>
        async Task GetDigitalVerificationDetailForOfficeConfirmationAsync(System.Threading.CancellationToken token)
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
            catch (OperationCanceledException) { }

            if (digitalVerification != null)
                DigitalVerificationDetail = new DigitalVerificationApprovalDetailResponseViewModel(digitalVerification, NavigationContext);
        }

        /// <summary>
        /// The token parameter is not passed on. The user is fetched only while the cache is empty,
        /// so later refreshes reuse the first result.
        /// </summary>
        async Task GetCurrentUser(System.Threading.CancellationToken token)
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

        async Task GetConsumptionDetailAsync(System.Threading.CancellationToken token)
        {
            var request = new FuelConsumptionDetailRequest
            {
                VesselId = _vesselId,
                PsfId = _psfId
            };
            List<FuelConsumptionDetailResponse> consumptionList = null;
            try
            {
                consumptionList = await VMService.DataService.SSMarineVoyageReportingAPI.GetFuelConsumptionDetailForAcknowledge(request, token);
            }
            catch (OperationCanceledException) { }

            // Zero-PpeValue rows are filtered out as in the history dialog. A null or empty result
            // yields an empty, non-null collection.
            if (consumptionList != null && consumptionList.Any()) {
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>(consumptionList.Where(x => x.PpeValue != 0));
            }
            else { 
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>();
            }
        }

        #endregion

        #region [Can Execute]

        bool CanVerify()
        {
            // Depends on the shared navigation context being dirty, not on this dialog alone. Any
            // dirty state in that context enables Verify while not busy, and Validate still blocks blank remarks.
            return NavigationContext != null && NavigationContext.IsDirty && !IsBusy;
        }

        bool CanClose()
        {
            return !IsBusy;
        }

        #endregion

        #region [Execute]

        void Verify()
        {
            // The save starts only if Validate returns true and is not awaited, so Verify returns
            // at once and busy state covers the call.
            if (Validate())
            {
                var a = SaveDigitalVerificationOfficeConfirmation();
            }
        }

        void Close()
        {
            _closeAction?.Invoke();
        }

        #endregion

        #region [Save]

        async Task SaveDigitalVerificationOfficeConfirmation()
        {
            // All three ids and a loaded user are required. If any is missing, nothing happens: no
            // busy state, no alert and no callback.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_psfId) && !string.IsNullOrWhiteSpace(_dvrId) && _currentUser != null)
            {
                AddIsBusy();

                UpdateResponse<bool> response = null;
                // Built after AddIsBusy, so it captures Remarks as they are at this moment.
                var dto = FillOfficeConfirmationRequest();
                try
                {
                    // Takes a new token in the same way RefreshAsync does before the save call.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();

                    response = await VMService.DataService.SSMarineVoyageReportingAPI.SaveDigitalVerificationOfficeConfirmation(dto, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Cancellation leaves response null, so a cancelled save reports the error alert.
                // _saveAction runs only on success.
                if (response != null && response.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.SAVED, "Event verified successfully.");

                    _saveAction?.Invoke();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.ERROR, "Failed to verify event.");
                }
                // Runs after both the success path and the failure path.
                _onSaveAction();
            }
        }

        DigitalVerificationOfficeConfirmationRequest FillOfficeConfirmationRequest()
        {
            // UsrIdApprovedBy reads _currentUser without a check, which is safe only because the
            // caller has checked for null. RoleIdApprovedBy is null when the user has no primary
            // role.
            return new DigitalVerificationOfficeConfirmationRequest
            {
                VesselId = _vesselId,
                PsfId = _psfId,
                DvrId = _dvrId,
                UsrIdApprovedBy = _currentUser.UserId,
                RoleIdApprovedBy = _currentUser.PrimaryRole != null ? _currentUser.PrimaryRole.RoleId : null,
                ApprovalRemarks = Remarks
            };
        }

        #endregion

        #region [Cleanup]

        /// <summary>
        /// Same release pattern as the history dialog: children are cleaned up, then fields are set
        /// to null directly without notifications, and base.Cleanup runs last. _saveAction and
        /// _isViewMode are not reset here.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_digitalVerificationDetail != null)
            {
                _digitalVerificationDetail.Cleanup();
                _digitalVerificationDetail = null;
            }

            if (_portCallEventHeaderDetail != null)
            {
                _portCallEventHeaderDetail.Cleanup();
                _portCallEventHeaderDetail = null;
            }

            if (_totalFuelConsumptionList != null)
            {
                _totalFuelConsumptionList.Cleanup();
                _totalFuelConsumptionList = null;
            }

            if (_currentUser != null)
                _currentUser = null;

            _onSaveAction = null;

            _closeAction = null;

            _verifyCommand = null;

            _closeCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
