/*
 * Backs a read-only dialog that shows a port call's fuel consumption verification. Refresh copies
 * the ids from a VoyageListParameter into fields, then loads four things at once: the vessel
 * header, the port call event header, the event verification detail and the fuel consumption rows.
 * The three API loaders share one cancellation token and swallow OperationCanceledException. Each
 * loader fills its own property. Busy state gates the Close command through OnIsBusyChanged, and
 * Cleanup releases the child view models and the list.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using DigitalNoonEventVerificationStatus = EvraTo.DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class PortFuelConsumptionVerificationHistoryDialogViewModel : BaseViewModel
    {
        /// <summary>
        /// Supplied by the owner. Close invokes it and Cleanup clears it, so Close does nothing
        /// after Cleanup.
        /// </summary>
        System.Action _closeAction;

        #region [Property]

        /// <summary>
        /// Written only by ExtractParameters and read by the loaders, so they must be set before
        /// the loaders start.
        /// </summary>
        string _vesselId;
        string _psfId;
        string _dvrId;

        VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        PortCallEventHeaderDetailViewModel _portCallEventHeaderDetail;
        public PortCallEventHeaderDetailViewModel PortCallEventHeaderDetail
        {
            get { return _portCallEventHeaderDetail; }
            set { Set(() => PortCallEventHeaderDetail, ref _portCallEventHeaderDetail, value); }
        }

        EventVerificationDetailResponseViewModel _eventVerificationDetail;
        public EventVerificationDetailResponseViewModel EventVerificationDetail
        {
            get { return _eventVerificationDetail; }
            set { Set(() => EventVerificationDetail, ref _eventVerificationDetail, value); }
        }

        SpecialisedObservableCollection<FuelConsumptionDetailResponse> _totalFuelConsumptionList;
        public SpecialisedObservableCollection<FuelConsumptionDetailResponse> TotalFuelConsumptionList
        {
            get { return _totalFuelConsumptionList; }
            set { Set(() => TotalFuelConsumptionList, ref _totalFuelConsumptionList, value); }
        }

        /// <summary>
        /// Set by ExtractParameters when the parameter's StatusId equals the key of
        /// PendingOfficeAcknowledge. A null parameter leaves the previous value.
        /// </summary>
        bool _isPendingOfficeAcknowledge;
        public bool IsPendingOfficeAcknowledge
        {
            get { return _isPendingOfficeAcknowledge; }
            set { Set(() => IsPendingOfficeAcknowledge, ref _isPendingOfficeAcknowledge, value); }
        }

        #endregion

        #region [Command]

        RelayCommand _closeCommand;
        public RelayCommand CloseCommand
        {
            // Created lazily. RaiseCommandChanges uses a null-conditional call, so no CanExecute
            // event is raised before the command is first read.
            get { return _closeCommand ?? (_closeCommand = new RelayCommand(Close, CanClose)); }
        }

        #endregion

        public PortFuelConsumptionVerificationHistoryDialogViewModel(INavigationContext navigationContext, System.Action closeAction) : base(navigationContext)
        {
            _closeAction = closeAction;
        }

        #region [Override]

        /// <summary>
        /// Re-queries CanClose on every busy change, so Close is disabled for as long as a load
        /// holds the busy count.
        /// </summary>
        protected override void OnIsBusyChanged()
        {
            RaiseCommandChanges();

            base.OnIsBusyChanged();
        }

        /// <summary>
        /// ExtractParameters runs before any loader so they read this refresh's ids. With a null
        /// parameter, the ids from the previous refresh are reused.
        /// </summary>
        async Task RefreshAsync(VoyageListParameter parameter)
        {
            ExtractParameters(parameter);

            AddIsBusy();
            try
            {
                // Each refresh releases the old token and takes a new one. That token goes only to
                // the three API loaders; the vessel header loader takes none.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                // Waits for all four loaders. An exception other than cancellation leaves this
                // method, but only after the finally block has run.
                await Task.WhenAll(GetVesselHeaderDetail(_vesselId), GetPortCallEventHeaderDetailAsync(token), GetEventVerificationDetailAsync(token)
                                , GetConsumptionDetailAsync(token));

            }
            catch (OperationCanceledException) { }
            finally
            {
                // In finally so the AddIsBusy above is balanced even when a loader throws.
                RemoveIsBusy();
            }
        }

        #endregion

        #region [Method]

        void RaiseCommandChanges()
        {
            _closeCommand?.RaiseCanExecuteChanged();
        }

        public void Refresh(VoyageListParameter parameter)
        {
            // Starts the load without awaiting it, so this returns before any data has arrived.
            var a = RefreshAsync(parameter);
        }

        void ExtractParameters(VoyageListParameter param)
        {
            if (param != null)
            {
                _vesselId = param.VesselId;
                _psfId = param.PsfId;
                _dvrId = param.DvrId;

                IsPendingOfficeAcknowledge = param.StatusId == EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.PendingOfficeAcknowledge);
            }
        }

        async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is built once and reused on later refreshes; only its VesselId
            // changes. Its own AddIsBusy/RemoveIsBusy pair nests inside the one in RefreshAsync.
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
                // Both ids must be non-blank. Otherwise no call is made and
                // PortCallEventHeaderDetail keeps its earlier value.
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_psfId))
                    headerDetail = await VMService.DataService.SSMarineVoyageReportingAPI.GetPortCallEventHeaderDetails(_vesselId, _psfId, token);
            }
            catch (OperationCanceledException) { }

            // A null result, from a skipped call or from cancellation, leaves the existing view
            // model in place.
            if (headerDetail != null)
                PortCallEventHeaderDetail = new PortCallEventHeaderDetailViewModel(headerDetail, NavigationContext, false);
        }

        async Task GetEventVerificationDetailAsync(System.Threading.CancellationToken token)
        {
            EventVerificationDetailResponse response = null;
            try
            {
                // Needs both the vessel id and the DVR id; otherwise the call is skipped and
                // EventVerificationDetail is left as it was.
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
                EventVerificationDetail = new EventVerificationDetailResponseViewModel(response, NavigationContext, false);
        }

        async Task GetConsumptionDetailAsync(System.Threading.CancellationToken token)
        {
            // Unlike the other loaders, this one does not check for blank ids, so the request is
            // sent even when they are null.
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

            // Rows whose PpeValue is zero are dropped. For example, rows with PpeValue 5, 0 and 2
            // give a two-row list. A null or empty result, including after cancellation, gives an
            // empty collection, so the list is non-null after every refresh.
            if (consumptionList != null && consumptionList.Any()) {
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>(consumptionList.Where(x => x.PpeValue != 0));
            }
            else { 
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>();
            }
        }

        #endregion

        #region [Can Execute]

        bool CanClose()
        {
            return !IsBusy;
        }

        #endregion

        #region [Execute]

        void Close()
        {
            _closeAction?.Invoke();
        }

        #endregion

        #region [Cleanup]

        /// <summary>
        /// Each child is cleaned up and then its backing field is set to null directly, bypassing
        /// Set, so no property-change notification is raised. base.Cleanup runs last.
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

            if (_totalFuelConsumptionList != null)
            {
                _totalFuelConsumptionList.Cleanup();
                _totalFuelConsumptionList = null;
            }

            _closeAction = null;

            _closeCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
