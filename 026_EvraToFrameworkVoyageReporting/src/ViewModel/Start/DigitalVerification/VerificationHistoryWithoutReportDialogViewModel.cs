/*
 * A dialog view model that gathers four views of one verification record and binds them: vessel
 * header, sea passage event header, event verification detail and fuel consumption. Refresh reads
 * the ids from a VoyageListParameter into fields, then RefreshAsync runs the four loads in
 * parallel under a busy count. Each load reads those shared fields and sets its bindable property
 * when data comes back. The busy state drives whether CloseCommand can run, Close calls the action
 * given to the constructor, and Cleanup tears down the child view models and drops the close
 * action and command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using DigitalNoonEventVerificationStatus = EvraTo.DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class VerificationHistoryWithoutReportDialogViewModel : BaseViewModel
    {
        /// <summary>
        /// Supplied by the host. Cleanup sets it to null, so a later Close does nothing.
        /// </summary>
        private Action _closeAction;

        /// <summary>
        /// Written only by ExtractParameters. If Refresh is passed null, the ids from the previous
        /// refresh stay in use.
        /// </summary>
        private string _vesselId;
        private string _spaId;
        private string _dvrId;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private SeaPassageEventHeaderDetailViewModel _seaPassageEventHeaderDetail;
        private EventVerificationDetailResponseViewModel _eventVerificationDetail;
        private SpecialisedObservableCollection<FuelConsumptionDetailResponse> _totalFuelConsumptionList;

        private bool _isPendingOfficeAcknowledge;
        private bool _isAcknowledgmentEnabled;

        public VesselHeaderDetailViewModel VesselHeaderDetail { get => _vesselHeaderDetail; set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        public SeaPassageEventHeaderDetailViewModel SeaPassageEventHeaderDetail { get => _seaPassageEventHeaderDetail; set => Set(() => SeaPassageEventHeaderDetail, ref _seaPassageEventHeaderDetail, value); }
        public EventVerificationDetailResponseViewModel EventVerificationDetail { get => _eventVerificationDetail; set => Set(() => EventVerificationDetail, ref _eventVerificationDetail, value); }
        public SpecialisedObservableCollection<FuelConsumptionDetailResponse> TotalFuelConsumptionList { get => _totalFuelConsumptionList; set => Set(() => TotalFuelConsumptionList, ref _totalFuelConsumptionList, value); }
        public bool IsPendingOfficeAcknowledge { get => _isPendingOfficeAcknowledge; set => Set(() => IsPendingOfficeAcknowledge, ref _isPendingOfficeAcknowledge, value); }
        public bool IsAcknowledgmentEnabled { get => _isAcknowledgmentEnabled; set => Set(() => IsAcknowledgmentEnabled, ref _isAcknowledgmentEnabled, value); }

        private RelayCommand _closeCommand;
        public RelayCommand CloseCommand
        {
            // Created on first access. Cleanup nulls the field, so reading the property afterwards
            // builds a new command.
            get { return _closeCommand ?? (_closeCommand = new RelayCommand(Close, CanClose)); }
        }

        public VerificationHistoryWithoutReportDialogViewModel(INavigationContext navigationContext, Action closeAction) : base(navigationContext)
        {
            _closeAction = closeAction;
        }

        /// <summary>
        /// Re-evaluates CanClose on every busy change, which keeps the close command disabled while
        /// loads are running.
        /// </summary>
        protected override void OnIsBusyChanged()
        {
            RaiseCommandChanges();
            base.OnIsBusyChanged();
        }

        private async Task RefreshAsync(VoyageListParameter parameter)
        {
            // Must run first, because all four loads read the id fields rather than the parameter.
            ExtractParameters(parameter);

            AddIsBusy();
            try
            {
                // Releases the previous token before taking a new one. That token is shared by
                // three of the loads; the vessel header load is not given it.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                // The three token-taking loads catch their own cancellation. The outer catch below
                // covers a cancellation that escapes from the vessel header load.
                await Task.WhenAll(
                    GetVesselHeaderDetail(_vesselId),
                    GetSeaPassageEventHeaderDetailAsync(token),
                    GetEventVerificationDetailAsync(token),
                    GetConsumptionDetailAsync(token)
                );
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Paired with AddIsBusy above, so the count drops even if a load throws.
                RemoveIsBusy();
            }
        }
        private void RaiseCommandChanges()
        {
            // The command is created lazily, so busy changes can arrive before it exists.
            if (_closeCommand != null)
            {
                _closeCommand.RaiseCanExecuteChanged();
            }
        }

        public void Refresh(VoyageListParameter parameter)
        {
             // The task is not awaited, so this returns before any data has loaded.
             var task = RefreshAsync(parameter);
        }

        private void ExtractParameters(VoyageListParameter param)
        {
            if (param != null)
            {
                _vesselId = param.VesselId;
                _spaId = param.SpaId;
                _dvrId = param.DvrId;
                IsAcknowledgmentEnabled = param.IsFuelConsumptionVerificationApplicable;
                // True only when the parameter's StatusId equals the key value of the
                // PendingOfficeAcknowledge status.
                IsPendingOfficeAcknowledge = param.StatusId == EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.PendingOfficeAcknowledge);
            }
        }

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header view model is created once and reused on later refreshes; only its
            // VesselId is updated.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = vesselId;

            // Adds its own busy count on top of the outer one; the count is removed even if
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

        private async Task GetSeaPassageEventHeaderDetailAsync(CancellationToken token)
        {
            SeaPassageEventHeaderDetail eventHeader = null;
            try
            {
                // Skips the call when either id is blank, leaving eventHeader null.
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId))
                {
                    eventHeader = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageEventHeaderDetails(_vesselId, _spaId, token);
                }
            }
            catch (OperationCanceledException) { }

            // On a blank id, a cancellation or a null reply, the property keeps whatever it held
            // from an earlier refresh.
            if (eventHeader != null)
            {
                SeaPassageEventHeaderDetail = new SeaPassageEventHeaderDetailViewModel(eventHeader, NavigationContext, false);
            }
        }

        private async Task GetEventVerificationDetailAsync(CancellationToken token)
        {
            EventVerificationDetailResponse response = null;
            try
            {
                // Needs both the vessel id and the dvr id; otherwise no request is made.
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
                // As with the event header, a missing response leaves the previous value in place.
                EventVerificationDetail = new EventVerificationDetailResponseViewModel(response, NavigationContext, false);
            }
        }

        private async Task GetConsumptionDetailAsync(CancellationToken token)
        {
            List<FuelConsumptionDetailResponse> consumptionList = null;

            // Unlike the other loads, this one has no blank-id check, so the request is sent with
            // whatever ids are held.
            var request = new FuelConsumptionDetailRequest
            {
                VesselId = _vesselId,
                SpaId = _spaId,
            };

            try
            {
                consumptionList = await VMService.DataService.SSMarineVoyageReportingAPI.GetFuelConsumptionDetailForAcknowledge(request, token);
            }
            catch (OperationCanceledException) { }

            // Rows whose PpeValue is 0 are dropped. For example, rows with 0, 1.5 and 2 leave two
            // entries; if every row is 0, the collection ends up empty.
            if (consumptionList != null && consumptionList.Any())
            {
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>(consumptionList.Where(x => x.PpeValue != 0));
            }
            else
            {
                // A null or empty reply still replaces the list with an empty collection, so a
                // previous refresh's rows never remain.
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>();
            }
        }

        private bool CanClose()
        {
            // Tied to OnIsBusyChanged, which re-queries this on every busy change.
            return !IsBusy;
        }
        private void Close()
        {
            // Null after Cleanup or if the host passed none.
            if (_closeAction != null)
            {
                _closeAction.Invoke();
            }
        }
        /// <summary>
        /// Each child is cleaned up before its field is nulled. Fields are set directly, so no
        /// property-change notifications are raised. base.Cleanup runs last.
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
