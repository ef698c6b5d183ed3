/*
 * Shows the ETA history of one sea-passage position, together with a vessel header and the port
 * call details. RefreshAsync reads the vessel and position ids from a dictionary. It then runs
 * three loads concurrently under one busy indicator and one new cancellation token: the history
 * list, the header and the port details. The history list is always replaced, and it ends up empty
 * when the id is blank or the load is cancelled. Port details change only when a response arrives.
 * In design mode the constructor builds a one-row sample list instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    public class EtaHistoryViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Set only by ExtractParameter, so a refresh with a non-dictionary parameter reuses the
        /// ids from the previous call.
        /// </summary>
        string _vesselId;
        string _positionId;
        #endregion

        #region Public Properties
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set
            {
                this.Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        private SpecialisedObservableCollection<EtahistoryViewModel> _etaHistoryList;
        public SpecialisedObservableCollection<EtahistoryViewModel> EtaHistoryList
        {
            get => _etaHistoryList;
            set => Set(() => EtaHistoryList, ref _etaHistoryList, value);
        }

        private PortActivityDetailsViewModel _portDetails;

        public PortActivityDetailsViewModel PortDetails
        {
            get => _portDetails;
            set => Set(() => PortDetails, ref _portDetails, value);
        }
        #endregion

        #region Constructor
        public EtaHistoryViewModel() : base("ETA History", "Displays the list of event dates that are made for the sea passage.")
        {
            if (IsInDesignMode)
            {
                CreateDesignTimeData();
            }
        }
        public override async Task RefreshAsync(object parameter)
        {
            // A parameter that is not a dictionary leaves the earlier ids in place.
            ExtractParameter(parameter);

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            // There is no catch here. The history and port loads swallow cancellation themselves,
            // but any other exception from the three loads propagates after the busy flag is
            // removed.
            try
            {
                // The token goes to the history and port loads; the header load does not take one.
                await Task.WhenAll(
                          GetEtaHistoryListAsync(_positionId, token),
                          GetVesselHeaderDetail(_vesselId),
                          SetPortDetailsAsync(_positionId, token));
            }
            finally
            {

                RemoveIsBusy();
            }

        }

        /// <summary>
        /// When the response is null, for example after a cancellation, the PortDetails from an
        /// earlier refresh stay displayed.
        /// </summary>
        private async Task SetPortDetailsAsync(string posId, CancellationToken token)
        {
            PortActivityDetails response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(posId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                PortDetails = new PortActivityDetailsViewModel(response, this.NavigationContext);
            }

        }
        void ExtractParameter(object parameter)
        {
            if (parameter is Dictionary<string, object> list)
            {
                // Both keys must be present, or the indexer throws KeyNotFoundException.
                _vesselId = Convert.ToString(list["VesselId"]);
                _positionId = Convert.ToString(list["PositionId"]);
            }
        }
        private void CreateDesignTimeData()
        {
            // The collection uses a design-time navigation context, while the sample item receives
            // this view model's NavigationContext.
            INavigationContext navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
            EtaHistoryList = new SpecialisedObservableCollection<EtahistoryViewModel>(navigationContext);
            EtaHistoryList.Add(new EtahistoryViewModel(new Etahistory
            {
                PehDate = DateTime.Now,
                PehUpdatedOn = DateTime.Now.AddDays(10),
                UpdatedByDisplayName = "Sample User"
            }, NavigationContext));
        }

        #endregion
        /// <summary>
        /// The header view model is created on the first refresh and reused afterwards; vesselId is
        /// passed through without any blank check.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(this.NavigationContext, this.ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private async Task GetEtaHistoryListAsync(string posId, CancellationToken token)
        {
            List<Etahistory> etaHistoryList = null;

            try
            {
                // A blank posId skips the call, leaving the list null so that an empty collection
                // is assigned below.
                if (!string.IsNullOrWhiteSpace(posId))
                {
                    etaHistoryList = await VMService.DataService.VesselServiceCoreAPI.GetETAHistoryByPosId(posId, token);
                }
            }
            catch (OperationCanceledException)
            { }

            // A new collection instance is assigned each time rather than the old one being
            // refilled, so bindings are notified through the property.
            if (etaHistoryList != null)
            {
                EtaHistoryList = new SpecialisedObservableCollection<EtahistoryViewModel>(this.NavigationContext, etaHistoryList.Select(etaHistory => new EtahistoryViewModel(etaHistory, base.NavigationContext)));
            }
            else
            {
                EtaHistoryList = new SpecialisedObservableCollection<EtahistoryViewModel>(this.NavigationContext);
            }
        }

        public override void Cleanup()
        {
            CleanupObjects();
            base.Cleanup();
        }

        /// <summary>
        /// Each child is cleaned and then dropped. PortDetails is cleared through its property,
        /// which raises a change notification.
        /// </summary>
        private void CleanupObjects()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_etaHistoryList != null)
            {
                _etaHistoryList.Cleanup();
                _etaHistoryList = null;
            }

            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }
        }
    }
}
