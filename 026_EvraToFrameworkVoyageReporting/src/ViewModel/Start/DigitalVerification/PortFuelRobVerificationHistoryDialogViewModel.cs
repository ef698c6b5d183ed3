/*
 * Loads a read-only history of a port fuel ROB verification: vessel header, port call event
 * header, event verification detail and the fuel ROB list. Refresh copies IDs out of the
 * parameter, then runs four loads at once under one busy count and a fresh cancellation token.
 * Each load fills its own bound property and swallows cancellation. Busy changes re-evaluate the
 * close command, so closing is disabled while loading. Cleanup releases the child view models and
 * the list and drops the close callback.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using DigitalNoonEventVerificationStatus = EvraTo.DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class PortFuelRobVerificationHistoryDialogViewModel : BaseViewModel
    {
        #region Members

        private Action _closeAction;
        private string _vesselId;
        private string _psfId;
        private string _dvrId;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private PortCallEventHeaderDetailViewModel _portCallEventHeaderDetail;
        private EventVerificationDetailResponseViewModel _eventVerificationDetail;
        private SpecialisedObservableCollection<FuelRobDetailResponse> _totalFuelRobList;
        /// <summary>
        /// True only when the parameter's StatusId equals the key of PendingOfficeAcknowledge; set
        /// once per refresh in ExtractParameters.
        /// </summary>
        private bool _isPendingOfficeAcknowledge;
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
        public EventVerificationDetailResponseViewModel EventVerificationDetail
        {
            get => _eventVerificationDetail;
            set => Set(() => EventVerificationDetail, ref _eventVerificationDetail, value);
        }
        public SpecialisedObservableCollection<FuelRobDetailResponse> TotalFuelRobList
        {
            get => _totalFuelRobList;
            set => Set(() => TotalFuelRobList, ref _totalFuelRobList, value);
        }
        public bool IsPendingOfficeAcknowledge
        {
            get => _isPendingOfficeAcknowledge;
            set => Set(() => IsPendingOfficeAcknowledge, ref _isPendingOfficeAcknowledge, value);
        }

        /// <summary>
        /// Created lazily on first access; CanClose disables it while IsBusy is true.
        /// </summary>
        public RelayCommand CloseCommand => _closeCommand ?? (_closeCommand =
                                                    new RelayCommand(Close, CanClose));

        #endregion

        #region Constructor and Destructor 

        //Constructor
        public PortFuelRobVerificationHistoryDialogViewModel(INavigationContext navigationContext,
                                                                Action closeAction) : base(navigationContext)
        {
            // Supplied by the owner and run by Close; cleared in Cleanup.
            _closeAction = closeAction;
        }

        #endregion

        #region Methods

        protected override void OnIsBusyChanged()
        {
            // CanClose depends on IsBusy, so every busy change must raise CanExecuteChanged or the
            // close button would keep a stale enabled state.
            RaiseCommandChanges();
            base.OnIsBusyChanged();
        }

        // need to create inner function to call this method asynchronously dont remvove this inner function which will violate async-await pattern
        private async Task RefreshAsync(VoyageListParameter parameter)
        {
            // IDs are read before the busy count is raised; a null parameter keeps the IDs from
            // the previous refresh, so the loads run again with them.
            ExtractParameters(parameter);
            AddIsBusy();
            try
            {
                // The previous token is released before a new one is taken; the new token goes to
                // the three data-service loads, while the vessel header load receives only the
                // vessel ID.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                // The busy count stays raised until the last of the four loads finishes; only
                // OperationCanceledException is caught here, and the finally lowers the count on
                // any outcome.
                await Task.WhenAll(
                    GetVesselHeaderDetail(_vesselId),
                    GetPortCallEventHeaderDetailAsync(token),
                    GetEventVerificationDetailAsync(token),
                    GetRobDetailAsync(token)
                );
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private void RaiseCommandChanges()
        {
            _closeCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Starts the load without awaiting it, so the caller returns before any data arrives and
        /// never observes the task's outcome.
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
                _dvrId = param.DvrId;
                // Compares the raw StatusId with the enum's key value, so any other status, or a
                // null StatusId, gives false.
                IsPendingOfficeAcknowledge = param.StatusId == EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.PendingOfficeAcknowledge);
            }
        }
        /// <summary>
        /// The header view model is created once and reused across refreshes; only its VesselId
        /// changes. Its own busy pair nests inside the outer one in RefreshAsync.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            VesselHeaderDetail ??= new VesselHeaderDetailViewModel(NavigationContext, ID);
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }
        /// <summary>
        /// The call is skipped when either ID is blank; in that case, on cancellation, or on a null
        /// response, the previous PortCallEventHeaderDetail is kept rather than cleared.
        /// </summary>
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

        /// <summary>
        /// Needs both the vessel ID and the DVR ID; as with the port call header, a skipped,
        /// cancelled or null result leaves the earlier EventVerificationDetail in place.
        /// </summary>
        private async Task GetEventVerificationDetailAsync(CancellationToken token)
        {
            EventVerificationDetailResponse response = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_dvrId))
                {
                    var request = new EventVerificationDetailRequest
                    {
                        DvrId = _dvrId,
                        VesselId = _vesselId
                    };
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetEventVerificationDetailByDvrId(request, token);
                }
            }
            catch (OperationCanceledException) { }

            if (response != null)
            {
                EventVerificationDetail = new EventVerificationDetailResponseViewModel(response,
                                                                                       NavigationContext,
                                                                                       false);
            }
        }

        /// <summary>
        /// Unlike the two header loads, this one calls the service even when the IDs are blank.
        /// </summary>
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
                // Entries whose PpeValue is zero are dropped; for three entries with PpeValue 5, 0
                // and 2, the list ends up with two.
                TotalFuelRobList = new SpecialisedObservableCollection<FuelRobDetailResponse>(consumptionList.Where(x => x.PpeValue != 0));
            }
            else
            {
                // A null, empty or cancelled result still replaces the list with an empty
                // collection, so the view is never left bound to an older list.
                TotalFuelRobList = new SpecialisedObservableCollection<FuelRobDetailResponse>();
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

        #region Cleanup

        /// <summary>
        /// Each child and the list are cleaned up and then nulled. _closeCommand is reset, so a
        /// later access builds a new command whose Close does nothing because _closeAction is
        /// already null.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_eventVerificationDetail != null)
            {
                _eventVerificationDetail.Cleanup();
                _eventVerificationDetail = null;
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
            _closeAction = null;
            _closeCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
