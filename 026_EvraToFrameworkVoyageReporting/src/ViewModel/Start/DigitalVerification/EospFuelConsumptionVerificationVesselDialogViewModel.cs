/*
 * Shows a vessel's fuel consumption for one sea passage so that a user can acknowledge it, enter
 * remarks and verify it. Refresh reads the ids and callbacks from its parameter, then loads the
 * vessel header, the sea passage event header and the consumption rows at the same time while the
 * busy count is raised. Verify opens the crew login dialog and passes OnValidateUser as its
 * callback. Only when that callback gets true is the confirmation request sent; then a success or
 * error alert is shown and the constructor's save callback runs. Cleanup releases the child view
 * models, the list, the callbacks and the commands.
 */
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification;
using System.Collections.Generic;
using System.Threading;
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class EospFuelConsumptionVerificationVesselDialogViewModel : BaseViewModel
    {
        /// <summary>
        /// Comes from the refresh parameter and runs only after a successful save.
        /// </summary>
        private Action _saveAction;
        /// <summary>
        /// Comes from the constructor and runs after every save attempt that passes the id and user
        /// guard, whether it succeeded or failed.
        /// </summary>
        private Action _onSaveAction;
        private Action _closeAction;
        private string _vesselId;
        private string _spaId;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private SeaPassageEventHeaderDetailViewModel _seaPassageEventHeaderDetail;
        private string _remarks;
        private SpecialisedObservableCollection<FuelConsumptionDetailResponse> _totalFuelConsumptionList;
        private EvraTo.Contracts.DtoClasses.VesselUserMain _currentUser;
        private bool _isAcknowledgeChecked;
        private bool _isViewMode;
        private RelayCommand _verifyCommand;
        private RelayCommand _closeCommand;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        { get { return _vesselHeaderDetail; } set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); } }
        public SeaPassageEventHeaderDetailViewModel SeaPassageEventHeaderDetail
        { get { return _seaPassageEventHeaderDetail; } set { Set(() => SeaPassageEventHeaderDetail, ref _seaPassageEventHeaderDetail, value); } }

        /// <summary>
        /// A real change calls AddIsDirty and re-queries both commands, because CanVerify reads
        /// NavigationContext.IsDirty.
        /// </summary>
        public string Remarks
        {
            get { return _remarks; }
            set
            {
                if (Set(() => Remarks, ref _remarks, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        public SpecialisedObservableCollection<FuelConsumptionDetailResponse> TotalFuelConsumptionList { get { return _totalFuelConsumptionList; } set { Set(() => TotalFuelConsumptionList, ref _totalFuelConsumptionList, value); } }
        public EvraTo.Contracts.DtoClasses.VesselUserMain CurrentUser { get { return _currentUser; } set { Set(() => CurrentUser, ref _currentUser, value); } }

        /// <summary>
        /// Like Remarks, a change re-queries the commands; a checked box is one of the three
        /// conditions in CanVerify.
        /// </summary>
        public bool IsAcknowledgeChecked
        {
            get { return _isAcknowledgeChecked; }
            set
            {
                if (Set(() => IsAcknowledgeChecked, ref _isAcknowledgeChecked, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// ExtractParameters writes the backing field directly, so a value set there raises no
        /// property notification.
        /// </summary>
        public bool IsViewMode { get { return _isViewMode; } set { Set(() => _isViewMode, ref _isViewMode, value); } }

        public RelayCommand VerifyCommand
        {
            get
            {
                // Created on first read; RaiseCommandChanges skips commands that have not been
                // created yet.
                return _verifyCommand ?? (_verifyCommand = new RelayCommand(Verify, CanVerify));
            }
        }
        public RelayCommand CloseCommand { get { return _closeCommand ?? (_closeCommand = new RelayCommand(Close, CanClose)); } }

        public EospFuelConsumptionVerificationVesselDialogViewModel(INavigationContext navigationContext, Action onSaveAction, Action closeAction)
            : base(navigationContext)
        {
            _onSaveAction = onSaveAction;
            _closeAction = closeAction;

            // The only rule for Remarks: null, empty or whitespace-only text yields an error
            // message, and a non-blank value yields an empty string.
            AddPropertyValidation(() => Remarks, () => string.IsNullOrWhiteSpace(Remarks) ? "Remarks cannot be blank." : string.Empty);
        }

        #region Command Methods
        /// <summary>
        /// CanClose depends on IsBusy, so every busy change must re-query the commands.
        /// </summary>
        protected override void OnIsBusyChanged()
        {
            RaiseCommandChanges();
            base.OnIsBusyChanged();
        }

        /// <summary>
        /// The vessel id and user have to be known before the loads start, so the parameters are
        /// read and CurrentUser is set first.
        /// </summary>
        private async Task RefreshAsync(VoyageListParameter parameter)
        {
            ExtractParameters(parameter);
            CurrentUser = VMService.ModuleService.VesselUserDetail;

            AddIsBusy();
            try
            {
                // Swaps in a fresh cancellation token. Only the event header and consumption loads
                // receive it; the vessel header load does not.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                // The three loads run at once. A cancellation is swallowed, and any other
                // exception still passes through finally, so the busy count is always decremented.
                await Task.WhenAll
                (
                    GetVesselHeaderDetail(_vesselId),
                    GetSeaPassageEventHeaderDetailAsync(token),
                    GetConsumptionDetailAsync(token)
                );
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void RaiseCommandChanges()
        {
            if (_verifyCommand != null) _verifyCommand.RaiseCanExecuteChanged();
            if (_closeCommand != null) _closeCommand.RaiseCanExecuteChanged();
        }
        #endregion

        #region Methods
        /// <summary>
        /// The task is not awaited, so this returns before any data has arrived.
        /// </summary>
        public void Refresh(VoyageListParameter parameter)
        {
            var refreshTask = RefreshAsync(parameter);
        }

        /// <summary>
        /// A null parameter leaves the earlier ids, callback and view mode as they were.
        /// </summary>
        private void ExtractParameters(VoyageListParameter param)
        {
            if (param != null)
            {
                _vesselId = param.VesselId;
                _spaId = param.SpaId;
                _saveAction = param.OnSaveAction;
                _isViewMode = param.IsViewMode;
            }
        }

        /// <summary>
        /// Reuses the header view model across refreshes and only updates its vessel id. Its own
        /// busy increment nests inside the one taken by RefreshAsync.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            VesselHeaderDetail.VesselId = vesselId;

            AddIsBusy();

            await VesselHeaderDetail.RefreshDetail();

            RemoveIsBusy();
        }

        /// <summary>
        /// No request is made when either id is blank. A cancelled or null result leaves the
        /// earlier SeaPassageEventHeaderDetail in place.
        /// </summary>
        private async Task GetSeaPassageEventHeaderDetailAsync(CancellationToken token)
        {
            SeaPassageEventHeaderDetail eventHeader = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId))
                    eventHeader = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageEventHeaderDetails(_vesselId, _spaId, token);
            }
            catch (OperationCanceledException)
            { }

            if (eventHeader != null)
                SeaPassageEventHeaderDetail = new SeaPassageEventHeaderDetailViewModel(eventHeader, NavigationContext, false);
        }

        /// <summary>
        /// Unlike the event header load, this sends the request without checking for blank ids.
        /// </summary>
        private async Task GetConsumptionDetailAsync(CancellationToken token)
        {
            List<FuelConsumptionDetailResponse> consumptionList = null;

            FuelConsumptionDetailRequest request = new FuelConsumptionDetailRequest()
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
            }

            // Rows whose PpeValue is zero are dropped: rows with values 0, 2.5 and 0 give a list
            // of one. A null, empty or cancelled result gives a new empty list.
            if (consumptionList != null && consumptionList.Any())
            {

                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>(consumptionList.Where(x => x.PpeValue != 0));
            }
            else
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>();
        }
        #endregion

        #region Validation Methods
        /// <summary>
        /// All three must hold: a context exists, it is dirty, and the acknowledgement is checked.
        /// </summary>
        private bool CanVerify()
        {
            return NavigationContext != null && NavigationContext.IsDirty && IsAcknowledgeChecked;
        }

        private void Verify()
        {
            // Verify continues only when Validate() returns true.
            if (Validate())
            {
                // The login dialog reads these exact keys. OnValidateUser is passed as
                // Action<bool> under "SaveAction".
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "CurrentUser", _currentUser },
                    { "SaveAction", (Action<bool>)OnValidateUser },
                    { "VesselId", _vesselId }
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateEventVerificationCrewLoginDialogView(NavigationContext, parameters);
            }
        }

        private bool CanClose()
        {
            return !IsBusy;
        }

        private void Close()
        {
            if (_closeAction != null) _closeAction();
        }
        #endregion

        #region Save Methods
        /// <summary>
        /// Does nothing when either id is blank or no user is set. A cancellation leaves response
        /// null, which is reported as a failure.
        /// </summary>
        private async Task SaveDigitalVerificationVesselConfirmation()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId)
                && _currentUser != null)
            {
                AddIsBusy();
                UpdateResponse<bool> response = null;
                DigitalVerificationVesselConfirmationRequest request = FillVesselConfirmationRequest();
                try
                {
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();

                    response = await VMService.DataService.SSMarineVoyageReportingAPI.SaveDigitalVerificationVesselConfirmation(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Event verified successfully.");

                    if (_saveAction != null)
                        _saveAction();
                }
                else
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to verify event.");

                // Runs after both outcomes, while _saveAction above runs only on success.
                _onSaveAction();
            }
        }

        /// <summary>
        /// The verifier's crew, temporary crew and rank ids are copied from _currentUser, which the
        /// caller has already checked is not null.
        /// </summary>
        private DigitalVerificationVesselConfirmationRequest FillVesselConfirmationRequest()
        {
            DigitalVerificationVesselConfirmationRequest request = new DigitalVerificationVesselConfirmationRequest()
            {
                VesselId = _vesselId,
                SpaId = _spaId,
                CrwIdVerifiedBy = _currentUser.CrewId,
                CrwIdTpVerifiedBy = _currentUser.CrwIdTp,
                RnkIdVerifiedBy = _currentUser.RankId,
                VerificationRemarks = Remarks
            };

            return request;
        }

        /// <summary>
        /// False does nothing. True starts the save without awaiting it.
        /// </summary>
        private void OnValidateUser(bool response)
        {
            if (response)
            {
                var saveTask = SaveDigitalVerificationVesselConfirmation();
            }
        }
        #endregion

        /// <summary>
        /// Each child is cleaned up before its reference is dropped; base.Cleanup runs last.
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

            if (_totalFuelConsumptionList != null)
            {
                _totalFuelConsumptionList.Cleanup();
                _totalFuelConsumptionList = null;
            }

            if (_currentUser != null)
            {
                _currentUser = null;
            }

            _onSaveAction = null;
            _closeAction = null;
            _verifyCommand = null;
            _closeCommand = null;

            base.Cleanup();
        }
    }

}
