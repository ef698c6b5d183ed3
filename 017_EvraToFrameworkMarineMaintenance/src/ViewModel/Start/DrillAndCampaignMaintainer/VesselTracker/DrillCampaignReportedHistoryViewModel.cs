/*
 * Shows the reported history of one vessel within a drill or campaign. RefreshAsync reads the DCD
 * id and the vessel tracker row from the navigation parameter. It then runs three loads at once:
 * the header detail, the vessel header and the history list. The header and history loads share
 * one cancellation token. Loaded history rows are wrapped as view models, and the first becomes
 * the selection, which is broadcast through the default messenger tagged with the navigation
 * context ID. Cleanup tears down each child view model before the base cleanup.
 */
#region Using Directives

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.ViewModel;

using NavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

#endregion Using Directives

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer.VesselTracker
{
    public class DrillCampaignReportedHistoryViewModel : BaseNavigationViewModel
    {
        #region Private Property

        /// <summary>
        /// Tracker row taken from the parameter's SharedObject in RefreshAsync. The history load
        /// reads it afterwards to build its request and to stamp VesselId on every wrapped history
        /// row.
        /// </summary>
        private DrillCampaignVesselTrackerResponseViewModel _param;

        #endregion Private Property

        #region Public Properties

        private DrillCampaignMaintainerHeaderDetailViewModel _headerDetail;

        public DrillCampaignMaintainerHeaderDetailViewModel HeaderDetail
        {
            get => _headerDetail;
            set => Set(() => HeaderDetail, ref _headerDetail, value);
        }

        private DrillReportedHistoryDetailsViewModel _details;

        public DrillReportedHistoryDetailsViewModel Details
        {
            get => _details;
            set => Set(() => Details, ref _details, value);
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        /// <summary>
        /// Gets or sets the VesselHeaderDetail.
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail

        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        private DrillCampaignVesselTrackerHistoryResponseViewModel _selectedHistory;

        public DrillCampaignVesselTrackerHistoryResponseViewModel SelectedHistory
        {
            get => _selectedHistory;
            // The selection message is sent after Set on every assignment, whether or not the
            // value changed and even for null, so Cleanup's reset also broadcasts a null
            // selection.
            set
            {
                Set(() => SelectedHistory, ref _selectedHistory, value);
                Messenger.Default.Send(new SelectionMessage<DrillCampaignVesselTrackerHistoryResponseViewModel>(value, this.NavigationContext.ID));
            }
        }

        private SpecialisedObservableCollection<DrillCampaignVesselTrackerHistoryResponseViewModel> _drillHistories;

        public SpecialisedObservableCollection<DrillCampaignVesselTrackerHistoryResponseViewModel> DrillHistories
        {
            get => _drillHistories;
            set => Set(() => DrillHistories, ref _drillHistories, value);
        }

        #endregion Public Properties

        #region Constructors

        public DrillCampaignReportedHistoryViewModel() : base("View History", "View History", null)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion Constructors

        #region Private Member

        /// <summary>
        /// Each refresh swaps in a new cancellation token and a fresh Details view model before any
        /// loading starts, so the header and history calls of this refresh share one token.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            DrillsAndCampaignsParameter _parameter = parameter as DrillsAndCampaignsParameter;
            _param = _parameter.SharedObject as DrillCampaignVesselTrackerResponseViewModel;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            Details = new DrillReportedHistoryDetailsViewModel(NavigationContext);
            // The three loads run concurrently and each writes only its own property, so the order
            // in which they finish does not matter.
            await Task.WhenAll(new Task[]
            {
                GetHeaderDetail(_parameter.DcdId, token),
                GetVesselDetail(_param.VesselId),
                SetDrillCampaignHistoryDetailAsync(new DrillCampaignVesselTrackerHistoryRequest
                {
                    VdcId = _param.VDCId,
                    VesselId = _param.VesselId,
                }, token)
            });
        }

        /// <summary>
        /// A cancelled request is swallowed and leaves drillHistories null. The busy marker is
        /// removed in finally, so it is released even when the call throws.
        /// </summary>
        private async Task SetDrillCampaignHistoryDetailAsync(DrillCampaignVesselTrackerHistoryRequest request, CancellationToken token)
        {
            List<DrillCampaignVesselTrackerHistoryResponse> drillHistories = null;

            AddIsBusy();
            try
            {
                drillHistories = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDCVesselTrackerHistoryDetail(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // On a null or empty result DrillHistories is not replaced, so it keeps whatever an
            // earlier refresh loaded, or stays null on the first one.
            if (drillHistories != null && drillHistories.Any())
                DrillHistories = new SpecialisedObservableCollection<DrillCampaignVesselTrackerHistoryResponseViewModel>(drillHistories.Select(x => new DrillCampaignVesselTrackerHistoryResponseViewModel(x, this.NavigationContext, false) { VesselId = _param.VesselId }));
            // The selection is never left null after a load. For example, if the first refresh
            // returns no rows, DrillHistories stays null and a blank history view model is
            // selected.
            SelectedHistory = DrillHistories != null && DrillHistories.Any()
                              ? DrillHistories.FirstOrDefault()
                              : new DrillCampaignVesselTrackerHistoryResponseViewModel(NavigationContext, false);
        }

        /// <summary>
        /// The vessel header view model is created once and reused across refreshes; only its
        /// VesselId changes before it reloads itself. This load is not given the cancellation
        /// token.
        /// </summary>
        private async Task GetVesselDetail(string vesselId)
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



        private async Task GetHeaderDetail(string dcdId, CancellationToken cancelToken)
        {
            DrillCampaignMaintainerHeaderDetail detail = null;
            // A null or whitespace id skips the service call entirely, which leads to the empty
            // header below.
            if (!string.IsNullOrWhiteSpace(dcdId))
            {
                try
                {
                    detail = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignMaintainerHeaderDetail(dcdId, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
            }

            // HeaderDetail is always replaced here. A missing id, a cancelled call or a null
            // result all produce an empty header view model built from the navigation context
            // alone.
            if (detail != null)
            {
                HeaderDetail = new DrillCampaignMaintainerHeaderDetailViewModel(detail, this.NavigationContext);
            }
            else
            {
                HeaderDetail = new DrillCampaignMaintainerHeaderDetailViewModel(this.NavigationContext);
            }
        }

        /// <summary>
        /// Each child is cleaned up and then set to null so it is released. Nulling SelectedHistory
        /// also runs its setter, which sends a final selection message.
        /// </summary>
        public override void Cleanup()
        {
            if (HeaderDetail != null)
            {
                HeaderDetail.Cleanup();
                HeaderDetail = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (DrillHistories != null)
            {
                DrillHistories.Cleanup();
                DrillHistories = null;
            }

            if (SelectedHistory != null)
            {
                SelectedHistory.Cleanup();
                SelectedHistory = null;
            }

            if (Details != null)
            {
                Details.Cleanup();
                Details = null;
            }

            base.Cleanup();
        }

        #endregion Private Member
    }
}
