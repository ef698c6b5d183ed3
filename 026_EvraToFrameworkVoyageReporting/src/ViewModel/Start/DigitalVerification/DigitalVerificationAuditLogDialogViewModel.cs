/*
 * Drives a dialog that shows the audit log of one digital verification entry together with a
 * vessel header and an event header. RefreshAsync copies the ids and event-type filter from a
 * VoyageListParameter into fields, then runs three loads at the same time: the log entries, the
 * vessel header, and either a sea passage or a port call header. Whether _spaId is set decides
 * both IsSeaPassageEvent and which event header is requested. Each load fills only its own
 * property and leaves it unchanged when it gets no data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting;

using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts;


namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class DigitalVerificationAuditLogDialogViewModel : BaseNavigationViewModel
    {
        #region Declaractions
     
        private SpecialisedObservableCollection<PosAuditLogDetailResponseViewModel> _auditLogList;
        public SpecialisedObservableCollection<PosAuditLogDetailResponseViewModel> AuditLogList
        {
            get { return _auditLogList; }
            set { Set(() => AuditLogList, ref _auditLogList, value); }
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        private PortCallEventHeaderDetailViewModel _portCallEventHeaderDetail;
        public PortCallEventHeaderDetailViewModel PortCallEventHeaderDetail
        {
            get { return _portCallEventHeaderDetail; }
            set { Set(() => PortCallEventHeaderDetail, ref _portCallEventHeaderDetail, value); }
        }

        private SeaPassageEventHeaderDetailViewModel _seaPassageEventHeaderDetail;
        public SeaPassageEventHeaderDetailViewModel SeaPassageEventHeaderDetail
        {
            get { return _seaPassageEventHeaderDetail; }
            set { Set(() => SeaPassageEventHeaderDetail, ref _seaPassageEventHeaderDetail, value); }
        }

        private bool _isSeaPassageEvent;
        public bool IsSeaPassageEvent
        {
            get { return _isSeaPassageEvent; }
            set { Set(() => IsSeaPassageEvent, ref _isSeaPassageEvent, value); }
        }

        /// <summary>
        /// These ids are set only by ExtractParameter and keep their previous values when a refresh
        /// passes a parameter of another type.
        /// </summary>
        private string _vesselId;
        private string _dvrId;
        private string _spaId;
        private string _psfId;

        private List<string> _auditLogEventType;

        #endregion

        #region Constructor

        public DigitalVerificationAuditLogDialogViewModel() 
           : base("View Audit Log", "View Audit Log", new ResourceIcon("AccountMaintenanceGeometry"))
        {
        }

        /// <summary>
        /// One busy marker covers all three loads; GetVesselHeaderDetail adds a second one of its
        /// own.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameter(parameter);

            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                
                // A non-cancellation exception from any load propagates after RemoveIsBusy has
                // run.
                await Task.WhenAll(
                        GetEventVerificationLogsAsync(token),
                        GetVesselHeaderDetail(_vesselId) ,
                        GetEventHeaderDetailAsync(token)
                );
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

        }

        #region refreshing 

        private void ExtractParameter(object parameter)
        {
            // This is an exact type check, so a subclass of VoyageListParameter is ignored just
            // like null.
            if (parameter != null && parameter.GetType() == typeof(VoyageListParameter))
            {
                var voyageParams = (VoyageListParameter)parameter;
                _dvrId = voyageParams.DvrId;
                _vesselId = voyageParams.VesselId;
                _spaId = voyageParams.SpaId;
                _psfId = voyageParams.PsfId;
                _auditLogEventType = voyageParams.AuditLogEventType;

                // A blank or whitespace _spaId counts as no sea passage. For example, "  " gives
                // false and the port call path is used.
                IsSeaPassageEvent = !string.IsNullOrWhiteSpace(_spaId);
            }
        }

        private async Task GetEventVerificationLogsAsync(CancellationToken token)
        {
            List<PosAuditLogDetailResponse> auditLogList = null;
            try
            {
                // Both the vessel id and _dvrId are required; without them nothing is requested
                // and AuditLogList is left as it was.
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_dvrId))
                {
                    var request = new EventVerificationLogsRequest() { VesselId = _vesselId, DvrId = _dvrId,AuditLogEventType = _auditLogEventType };
                    auditLogList = (List<PosAuditLogDetailResponse>)await VMService.DataService.SSMarineVoyageReportingAPI.GetEventVerificationLogs(request, token);
                }
            }
            catch (OperationCanceledException) { }

            // A null or empty result does not clear the list, so entries from an earlier refresh
            // stay visible.
            if (auditLogList != null && auditLogList.Any())
            {
                AuditLogList =new SpecialisedObservableCollection<PosAuditLogDetailResponseViewModel>( auditLogList.Select(x => new PosAuditLogDetailResponseViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// The header view model is created once and reused, with only VesselId updated on each
        /// call.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = vesselId;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// The sea passage id takes precedence. With both _spaId and _psfId set, only the sea
        /// passage header is fetched.
        /// </summary>
        private async Task GetEventHeaderDetailAsync(CancellationToken token)
        {
            SeaPassageEventHeaderDetail seaPassageEventHeaderDetail = null;
            PortCallEventHeaderDetail portCallEventHeaderDetail = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId))
                {
                    seaPassageEventHeaderDetail = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageEventHeaderDetails(_vesselId, _spaId, token);
                }
                else if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_psfId))
                {
                    portCallEventHeaderDetail = await VMService.DataService.SSMarineVoyageReportingAPI.GetPortCallEventHeaderDetails(_vesselId, _psfId, token);
                }
            }
            catch (OperationCanceledException) { }

            // Only one header property is assigned per refresh; the other keeps any value from an
            // earlier call.
            if (seaPassageEventHeaderDetail != null)
            {
                SeaPassageEventHeaderDetail = new SeaPassageEventHeaderDetailViewModel(seaPassageEventHeaderDetail, NavigationContext, false);
            }
            else if (portCallEventHeaderDetail != null)
            {
                PortCallEventHeaderDetail = new PortCallEventHeaderDetailViewModel(portCallEventHeaderDetail, NavigationContext, false);
            }
        }


        #endregion

        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up every child view model, including both event headers, since either one may
        /// have been set.
        /// </summary>
        public override void Cleanup()
        {
            if (_auditLogList != null)
            {
                _auditLogList.Cleanup();
                _auditLogList = null;
            }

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
            if (_seaPassageEventHeaderDetail != null)
            {
                _seaPassageEventHeaderDetail.Cleanup();
                _seaPassageEventHeaderDetail = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
