/*
 * Shows a read-only history view of one verification event. Refresh copies the vessel, sea passage
 * and verification IDs from a VoyageListParameter, then runs four loads at once: vessel header,
 * sea passage event header, event verification detail and fuel consumption. Each load publishes
 * its result to a bindable property. A shared busy counter covers the whole refresh, and
 * OnIsBusyChanged re-evaluates CloseCommand so the dialog cannot close while loads are running.
 * Each refresh replaces the cancellation token, and cancellation is swallowed at every level so
 * whatever already loaded stays on screen.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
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
    public class EospFuelConsumptionVerificationHistoryDialogViewModel : BaseViewModel
    {
        /// <summary>
        /// Supplied by the owner and run by Close. It is cleared in Cleanup, so a Close after
        /// cleanup does nothing.
        /// </summary>
        private Action _closeAction;

        /// <summary>
        /// These IDs are set by ExtractParameters before any load starts, so every load in one
        /// refresh reads the same values.
        /// </summary>
        private string _vesselId;
        private string _dvrId;
        private string _spaId;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private SeaPassageEventHeaderDetailViewModel _seaPassageEventHeaderDetail;
        private EventVerificationDetailResponseViewModel _eventVerificationDetail;
        private SpecialisedObservableCollection<FuelConsumptionDetailResponse> _totalFuelConsumptionList;
        /// <summary>
        /// True when the parameter's status id equals the key of PendingOfficeAcknowledge.
        /// </summary>
        private bool _isPendingOfficeAcknowledge;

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

        public EventVerificationDetailResponseViewModel EventVerificationDetail
        {
            get => _eventVerificationDetail;
            set => Set(() => EventVerificationDetail, ref _eventVerificationDetail, value);
        }

        public SpecialisedObservableCollection<FuelConsumptionDetailResponse> TotalFuelConsumptionList
        {
            get => _totalFuelConsumptionList;
            set => Set(() => TotalFuelConsumptionList, ref _totalFuelConsumptionList, value);
        }

        public bool IsPendingOfficeAcknowledge
        {
            get => _isPendingOfficeAcknowledge;
            set => Set(() => IsPendingOfficeAcknowledge, ref _isPendingOfficeAcknowledge, value);
        }

        #region Command
        private RelayCommand _closeCommand;
        public RelayCommand CloseCommand
        {
            get
            {
                // The command is created on first access, and CanClose is tied to the busy state.
                return _closeCommand ?? (_closeCommand =
                    new RelayCommand(Close, CanClose));
            }
        }
        #endregion Command


        public EospFuelConsumptionVerificationHistoryDialogViewModel(INavigationContext navigationContext, Action closeAction) : base(navigationContext)
        {
            _closeAction = closeAction;
        }

        protected override void OnIsBusyChanged()
        {
            // CanClose depends on IsBusy, so every busy change must re-raise CanExecuteChanged or
            // the Close button keeps a stale state.
            RaiseCommandChanges();
            base.OnIsBusyChanged();
        }

        private async Task RefreshAsync(VoyageListParameter parameter)
        {
            // The IDs are extracted before the tasks are created because each load reads the
            // fields when it starts.
            ExtractParameters(parameter);

            AddIsBusy();
            try
            {
                // Cancel any existing request from interface before start again
                // to avoid bombard UI thread
                ReleaseCurrentCancelationToken();
                // Releasing the old token first cancels loads from an earlier refresh that are
                // still running. Without it, old and new results could both write the same
                // properties.
                CancellationToken token = GetCurrentCancellationToken();

                Task[] taskArray = new Task[]
                {
                    GetVesselHeaderDetail(_vesselId),
                    GetSeaPassageEventHeaderDetailAsync(token),
                    GetEventVerificationDetailAsync(token),
                    GetConsumptionDetailAsync(token),
                };

                // Each token-aware load catches its own cancellation. The catch below handles one
                // that surfaces from WhenAll, such as from the vessel header load, which takes no
                // token.
                await Task.WhenAll(taskArray);
            }
            catch (OperationCanceledException)
            {
                // do nth - continue next step
            }
            finally
            {
                // This balances the AddIsBusy above even when a load throws, so CloseCommand can
                // become enabled again.
                RemoveIsBusy();
            }
        }
        #region Command
        private void RaiseCommandChanges()
        {
            if (_closeCommand != null)
            {
                _closeCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion
        public void Refresh(VoyageListParameter parameter)
        {
            // The refresh is started without awaiting, so this returns before any data arrives.
            // The view updates through property change notifications as each load finishes.
            Task a = RefreshAsync(parameter);
        }
        private void ExtractParameters(VoyageListParameter param)
        {
            // A null parameter keeps the IDs and flag from the previous refresh.
            if (param != null)
            {
                _vesselId = param.VesselId;
                _spaId = param.SpaId;
                _dvrId = param.DvrId;
                IsPendingOfficeAcknowledge = param.StatusId == EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.PendingOfficeAcknowledge);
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

            // This adds its own busy count on top of RefreshAsync's, so IsBusy stays true until
            // this reload also finishes.
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private async Task GetSeaPassageEventHeaderDetailAsync(CancellationToken token)
        {
            SeaPassageEventHeaderDetail eventHeader = null;
            try
            {
                // The call is skipped when either ID is blank.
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

            // The property is replaced only on a non-null result, so a skipped, cancelled or empty
            // load keeps the previous header.
            if (eventHeader != null)
            {
                SeaPassageEventHeaderDetail =
                    new SeaPassageEventHeaderDetailViewModel(eventHeader, NavigationContext, false);
            }
        }

        private async Task GetEventVerificationDetailAsync(CancellationToken token)
        {
            EventVerificationDetailResponse response = null;

            try
            {
                // This load needs the verification id, not the sea passage id.
                if (!string.IsNullOrWhiteSpace(_vesselId)
                    && !string.IsNullOrWhiteSpace(_dvrId))
                {
                    EventVerificationDetailRequest request = new EventVerificationDetailRequest
                    {
                        DvrId = _dvrId,
                        VesselId = _vesselId
                    };
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetEventVerificationDetailByDvrId(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                // do nth - continue next step
            }

            // As with the header, a null response leaves the previous detail in place.
            if (response != null)
            {
                EventVerificationDetail = 
                    new EventVerificationDetailResponseViewModel(response, NavigationContext, false);
            }
        }

        private async Task GetConsumptionDetailAsync(CancellationToken token)
        {
            List<FuelConsumptionDetailResponse> consumptionList = null;

            // Unlike the other loads, this one has no blank-ID check, so the service is called
            // with whatever IDs are set.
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

            // Rows with a zero PpeValue are dropped. For example, values 5, 0 and 3 give a two-row
            // list. A null, empty or cancelled result sets an empty collection, so the property is
            // reset on every load.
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
        private bool CanClose()
        {
            // Closing is blocked while any load holds the busy counter.
            return !IsBusy;
        }

        private void Close()
        {
            _closeAction?.Invoke();
        }
        #endregion

        /// <summary>
        /// Each child view model is cleaned up and released. Clearing _closeCommand means a later
        /// CloseCommand access builds a new command.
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

            if (_eventVerificationDetail != null)
            {
                _eventVerificationDetail.Cleanup();
                _eventVerificationDetail = null;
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

    }
}
