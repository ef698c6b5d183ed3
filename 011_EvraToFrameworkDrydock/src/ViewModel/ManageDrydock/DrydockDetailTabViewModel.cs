/*
 * Backs the DETAILS tab of a drydock screen. When the parent passes a drydock record to Refresh,
 * it rebuilds the variance-order list and points the attachment list at that drydock. It then
 * loads order and defect link statistics for the vessel over the drydock's estimated dates, and
 * finally re-evaluates its two commands. The commands open the defect and order-delivery views.
 * Each first fetches a header record for the drydock and caches it for the life of the tab, then
 * builds navigation parameters with a date window. Cleanup releases the child view models the tab
 * owns and drops the commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Drydock;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Marine.DryDock;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.DryDock;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Drydock.ViewModel.ManageDrydock
{
    public class DrydockDetailTabViewModel : TabItemViewModel<DrydockDetailResponseViewModel>
    {
        /// <summary>
        /// Set only by the navigation constructor. The design-time constructor leaves it null,
        /// which keeps both commands disabled.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Header record handed to the navigated views. GetDrydockHeaderDetail loads it at most
        /// once per instance, and it is never reset here, even when DryDockDetail changes.
        /// </summary>
        private DrydockDetailResponseViewModel _headerDetail;
        private DrydockDetailResponseViewModel _dryDockDetail;
        private DrydockVarianceEntityCollection _dryDockVarianceOrders;
        private DocumentDetailCollectionViewModel _dryDockAttachments;
        private DryDockOrderLinkStatisticsViewModel _dryDockOrderLinkstatistics;
        private DryDockDefectLinkStatisticsViewModel _drydockDefectLinkStatistics;

        #region Properties
        public DrydockDetailResponseViewModel DryDockDetail
        {
            get { return _dryDockDetail; }
            set { Set(() => DryDockDetail, ref _dryDockDetail, value); }
        }
        public DrydockVarianceEntityCollection DryDockVarianceOrders
        {
            get { return _dryDockVarianceOrders; }
            set { Set(() => DryDockVarianceOrders, ref _dryDockVarianceOrders, value); }
        }
        public DocumentDetailCollectionViewModel DryDockAttachments
        {
            get { return _dryDockAttachments; }
            set { Set(() => DryDockAttachments, ref _dryDockAttachments, value); }
        }
        public DryDockOrderLinkStatisticsViewModel DryDockOrderLinkStatistics
        {
            get { return _dryDockOrderLinkstatistics; }
            set { Set(() => DryDockOrderLinkStatistics, ref _dryDockOrderLinkstatistics, value); }
        }
        public DryDockDefectLinkStatisticsViewModel DrydockDefectLinkStatistics
        {
            get { return _drydockDefectLinkStatistics; }
            set { Set(() => DrydockDefectLinkStatistics, ref _drydockDefectLinkStatistics, value); }
        }
        #endregion

        #region Commands
        private RelayCommand _viewDefectCommand;
        /// <summary>
        /// Created lazily on first access. RaiseCommandChanges checks the backing field, so raising
        /// the event never forces the command to be created.
        /// </summary>
        public RelayCommand ViewDefectCommand => _viewDefectCommand ?? (_viewDefectCommand = new RelayCommand(ViewDefects, CanViewDefects));

        private RelayCommand _viewExpectedOrderDeliveriesCommand;
        public RelayCommand ViewExpectedOrderDeliveriesCommand => _viewExpectedOrderDeliveriesCommand ?? (_viewExpectedOrderDeliveriesCommand = new RelayCommand(ViewExpectedOrderDeliveries, CanViewExpectedOrderDeliveries));
        #endregion
        #region Constructors        
        /// <summary>
        /// vesselId feeds the variance list, the commands' enablement checks and their requests.
        /// Statistics and attachments use DryDockDetail.VesselId instead.
        /// </summary>
        public DrydockDetailTabViewModel(INavigationContext navigationContext, string vesselId) : base(navigationContext, "DETAILS", true, true)
        {
            _vesselId = vesselId;
        }

        public DrydockDetailTabViewModel() : base(NavigationContext.DesignContext(), "DETAILS", true, true)
        {
            if (IsInDesignMode)
            { }
        }
        #endregion

        #region CommunicationMethods
        /// <summary>
        /// DryDockDetail must be assigned before the three loaders run, because each of them reads
        /// it. The commands are re-evaluated only after the statistics load has been awaited.
        /// </summary>
        public override async void Refresh(DrydockDetailResponseViewModel parameter)
        {
            DryDockDetail = parameter;
            InitialiseDrydockVarianceList();
            InitialiseDrydockAttachments();
            await GetDrydockStatisticsDetailAsync();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Builds a new collection on every refresh, so the list always follows the current VdiId.
        /// A null DryDockDetail leaves the previous collection in place.
        /// </summary>
        private void InitialiseDrydockVarianceList()
        {
            if (DryDockDetail != null)
            {
                Common.ModuleNavigation.Drydock.DrydockNavigationParameter navParameter = new Common.ModuleNavigation.Drydock.DrydockNavigationParameter()
                {
                    DrydockId = DryDockDetail.VdiId,
                    VesselId = _vesselId
                };
                DryDockVarianceOrders = new DrydockVarianceEntityCollection(NavigationContext, navParameter);
                DryDockVarianceOrders.Refresh();
            }
        }

        /// <summary>
        /// Unlike the variance list, this view model is created once and reused. Each refresh only
        /// rewrites its VesselId and SourceId to the current drydock before reloading. With a null
        /// DryDockDetail, the previous IDs remain and the reload uses them.
        /// </summary>
        private void InitialiseDrydockAttachments()
        {
            if (DryDockAttachments == null)
            {
                // Sub-module, category and EtxId are fixed at creation; only the vessel and source
                // IDs change between refreshes.
                DryDockAttachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters { DocumentSubModule = SubModule.DryDock, Category = DocumentCategory.DryDock, EtxId = "GLAS00000144" });
            }


            if (DryDockAttachments != null && DryDockAttachments.Parameters != null && DryDockDetail != null)
            {
                DryDockAttachments.Parameters.VesselId = DryDockDetail.VesselId;
                DryDockAttachments.Parameters.SourceId = DryDockDetail.VdiId;
            }
            DryDockAttachments.Refresh();
        }

        /// <summary>
        /// Fetches order and defect link statistics for the vessel between the drydock's estimated
        /// start and end dates. The busy counter is incremented first and decremented in finally,
        /// so it stays balanced when the call throws. Each statistics property is replaced only
        /// when the response carries that part. A missing part, or a call that was skipped or
        /// failed, leaves the earlier view model shown.
        /// </summary>
        private async Task GetDrydockStatisticsDetailAsync()
        {
            AddIsBusy();
            // Drops the previous token before creating a new one; GetDrydockHeaderDetail works on
            // the same current-token slot.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            DrydockLinksResponse drydockLinksStatisticsResponse = null;
            try
            {
                // Without a vessel ID no request is sent, the response stays null and no property
                // below changes.
                if (DryDockDetail != null && !string.IsNullOrWhiteSpace(DryDockDetail.VesselId))
                {
                    DrydockLinksStatisticsRequest request = new DrydockLinksStatisticsRequest
                    {
                        VesselId = DryDockDetail.VesselId,
                        FromDate = DryDockDetail.EstimatedStartDate,
                        ToDate = DryDockDetail.EstimatedEndDate
                    };
                    drydockLinksStatisticsResponse = await VMService.DataService.SSMarineAPI.GetDrydockLinksStatistic(request, token);
                }
            }
            catch (Exception)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (drydockLinksStatisticsResponse != null)
            {
                if (drydockLinksStatisticsResponse.OrderLinkStatistics != null)
                {
                    DryDockOrderLinkStatistics = new DryDockOrderLinkStatisticsViewModel(drydockLinksStatisticsResponse.OrderLinkStatistics, NavigationContext, false);
                }
                if (drydockLinksStatisticsResponse.DefectLinkStatistics != null)
                {
                    DrydockDefectLinkStatistics = new DryDockDefectLinkStatisticsViewModel(drydockLinksStatisticsResponse.DefectLinkStatistics, NavigationContext, false);
                }
            }
        }

        /// <summary>
        /// Both commands need a vessel ID from construction and a loaded DryDockDetail. Their
        /// execute paths read DryDockDetail directly, so this check is their precondition.
        /// </summary>
        private bool CanViewDefects()
        {
            return (!string.IsNullOrWhiteSpace(_vesselId) && DryDockDetail != null);
        }

        /// <summary>
        /// After the first call _headerDetail is non-null, so later calls return at once. A blank
        /// VdiId, a cancelled request or a null response each produce an empty view model. That
        /// empty model is cached like a real one, so the fetch is not repeated for this instance.
        /// </summary>
        private async Task GetDrydockHeaderDetail()
        {
            if (_headerDetail == null)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                DrydockDetailResponse drydockDetail = null;
                var request = new DrydockDetailRequest { VesselId = _vesselId, VdiId = DryDockDetail.VdiId };
                try
                {
                    if (!string.IsNullOrWhiteSpace(DryDockDetail.VdiId))
                    {
                        drydockDetail = await VMService.DataService.DrydockServiceAPI.GetDrydockDetailById(request, token);
                    }
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                if (drydockDetail != null)
                {
                    _headerDetail = new DrydockDetailResponseViewModel(drydockDetail, NavigationContext);
                }
                else
                {
                    _headerDetail = new DrydockDetailResponseViewModel(NavigationContext);
                }
            }
        }
        /// <summary>
        /// RelayCommand takes a synchronous action, so the async work is started as a task here and
        /// is not awaited.
        /// </summary>
        private void ViewDefects()
        {
            Task t = ViewDefectsAsync();
        }

        /// <summary>
        /// Waits for the header so it can travel with the navigation parameter, then opens the
        /// defect work-order view with a fixed note. The drydock dates play no part in this window.
        /// </summary>
        private async Task ViewDefectsAsync()
        {
            await GetDrydockHeaderDetail();

            // The window runs from midnight one year before today to the current moment. Example:
            // run at 14:30 on day D, FromDate is 00:00 on the same calendar day a year earlier and
            // ToDate is D at 14:30.
            CommonViewNavigationParameter navigationParameter = new CommonViewNavigationParameter()
            {
                VesselId = _vesselId,
                DefectListRequest = new DefectWorkOrderDetailRequest
                {
                    VesselId = _vesselId,
                    FromDate = DateTime.Now.AddYears(-1).Date,
                    ToDate = DateTime.Now,
                },
                HeaderDetail = _headerDetail,
                ImportantNote = "The following are the list of open defects which are planned for \"Dry Dock\"."
            };
            VMService.ModuleNavigationService.Common.NavigateToDefectWorkOrdersView(NavigationContext, navigationParameter);
        }

        private bool CanViewExpectedOrderDeliveries()
        {
            return (!string.IsNullOrWhiteSpace(_vesselId) && DryDockDetail != null);
        }

        private void ViewExpectedOrderDeliveries()
        {
            Task t = ViewExpectedOrderDeliveriesAsync();
        }

        /// <summary>
        /// Same header-then-navigate sequence as the defect view. Here the date window is anchored
        /// on the drydock's estimated dates when they exist, and the note text embeds the final
        /// range.
        /// </summary>
        private async Task ViewExpectedOrderDeliveriesAsync()
        {
            await GetDrydockHeaderDetail();

            // The today-based window set here is only a default that the drydock dates below can
            // override.
            CommonViewNavigationParameter navigationParameter = new CommonViewNavigationParameter()
            {
                VesselId = _vesselId,
                OrderDeliveryRequest = new OrderDeliveryDetailRequest
                {
                    VesselId = _vesselId,
                    FromDate = DateTime.Now.AddYears(-1).Date,
                    ToDate = DateTime.Now,
                },
                HeaderDetail = _headerDetail
            };
            // The end date takes precedence over the start date. Example: with an estimated end of
            // day E at 10:00, FromDate becomes 00:00 one year before E and ToDate becomes E at
            // 10:00. With neither date set, the defaults above stay.
            if (DryDockDetail.EstimatedEndDate.HasValue)
            {
                navigationParameter.OrderDeliveryRequest.FromDate = DryDockDetail.EstimatedEndDate.Value.AddYears(-1).Date;
                navigationParameter.OrderDeliveryRequest.ToDate = DryDockDetail.EstimatedEndDate.Value;
            }
            else if (DryDockDetail.EstimatedStartDate.HasValue)
            {
                navigationParameter.OrderDeliveryRequest.FromDate = DryDockDetail.EstimatedStartDate.Value.AddYears(-1).Date;
                navigationParameter.OrderDeliveryRequest.ToDate = DryDockDetail.EstimatedStartDate.Value;
            }
            // Both dates are assigned on every path above, so they hold values here; they are
            // printed as dd-MMM-yyyy.
            navigationParameter.ImportantNote = string.Format("The following are the list of all open orders or received (between {0} and {1}) where the Requisition/Order is applicable for \"Dry Dock\".", navigationParameter.OrderDeliveryRequest.FromDate.Value.ToString("dd-MMM-yyyy"), navigationParameter.OrderDeliveryRequest.ToDate.Value.ToString("dd-MMM-yyyy"));

            VMService.ModuleNavigationService.Common.NavigateToOrderDeliveriesView(NavigationContext, navigationParameter);
        }
        #endregion

        /// <summary>
        /// Reads the backing fields so that commands not yet bound are not built just to raise the
        /// event.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_viewDefectCommand != null)
            {
                ViewDefectCommand.RaiseCanExecuteChanged();
            }
            if (_viewExpectedOrderDeliveriesCommand != null)
            {
                ViewExpectedOrderDeliveriesCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Cleans up and nulls the detail, attachment and variance view models owned by this tab.
        /// The commands are nulled so their getters would build fresh ones if read again, and
        /// base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_dryDockDetail != null)
            {
                _dryDockDetail.Cleanup();
                _dryDockDetail = null;
            }
            if (_dryDockAttachments != null)
            {
                _dryDockAttachments.Cleanup();
                _dryDockAttachments = null;
            }
            if (_dryDockVarianceOrders != null)
            {
                _dryDockVarianceOrders.Cleanup();
                _dryDockVarianceOrders = null;
            }
            _viewDefectCommand = null;
            _viewExpectedOrderDeliveriesCommand = null;
            base.Cleanup();
        }
    }
}
