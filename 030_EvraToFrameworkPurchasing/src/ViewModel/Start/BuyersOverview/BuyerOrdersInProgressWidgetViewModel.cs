/*
 * Shows a dashboard widget that lists, per vessel, a buyer's purchase orders in progress, filtered
 * by order type. Construction starts InitializeOrderType, which loads the current user, builds the
 * order-type lookups and, when no buyer id was given, picks a default selection. Setting
 * SelectedOrderType rebuilds the _orderType filter and starts Refresh. Refresh fetches vessel
 * summaries for that buyer and filter, updates Summary, replaces VesselOrders, then fills memo
 * flags and positions through two more calls that share the same cancellation token. Cleanup
 * releases the collections, lookups and summary before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview
{
    public class BuyerOrdersInProgressWidgetViewModel : BaseWidgetViewModel
    {
        /// <summary>
        /// Null when built with the parameterless constructor; Refresh then sends the current
        /// user's id instead, and InitializeOrderType picks the default order type.
        /// </summary>
        private string _buyerId;

        private readonly string _buyerName;

        private SummaryMenuItem _summary;

        private SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> _vesselOrders;

        private List<LookupViewModel> _orderTypeList;

        private LookupViewModel _selectedOrderType;

        /// <summary>
        /// Order types sent with each Refresh request and handed to Summary and each wrapper;
        /// rebuilt by the SelectedOrderType setter and null until a non-null selection is made.
        /// </summary>
        private List<PurchaseOrderType> _orderType;

        /// <summary>
        /// Set by InitializeOrderType; stays null when loading the user throws.
        /// </summary>
        private User _user;
        #region Public Properties

        public string BuyerId
        {
            get
            {
                return _buyerId;
            }
        }

        public string BuyerName
        {
            get
            {
                return _buyerName;
            }
        }

        public SummaryMenuItem Summary
        {
            get
            {
                return _summary;
            }

            set
            {
                Set(() => Summary, ref _summary, value);
            }
        }

        public SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> VesselOrders
        {
            get { return _vesselOrders; }
            set { Set(() => VesselOrders, ref _vesselOrders, value); }
        }

        public List<LookupViewModel> OrderTypeList
        {
            get
            {
                return _orderTypeList;
            }

            set
            {
                Set(() => OrderTypeList, ref _orderTypeList, value);
            }
        }

        public LookupViewModel SelectedOrderType
        {
            get
            {
                return _selectedOrderType;
            }

            set
            {
                // Set returns true only when the value changes, so picking the same lookup again
                // neither rebuilds the filter nor refreshes.
                if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                {
                    if (SelectedOrderType != null)
                    {
                        if (_orderType == null)
                        {
                            _orderType = new List<PurchaseOrderType>(3);
                        }
                        else
                        {
                            _orderType.Clear();
                        }

                        // The "All Types" entry has no enum member of its own and stands for every
                        // PurchaseOrderType value.
                        if (SelectedOrderType.Identifier.Equals("All Types"))
                        {
                            var orderTypes = EnumsHelper.GetValues<PurchaseOrderType>();
                            if (orderTypes != null && orderTypes.Any())
                            {
                                _orderType.AddRange(orderTypes);
                            }
                        }
                        else
                        {
                            // A known key value adds the members whose description matches. For
                            // lookups built by InitializeOrderType, identifier and description
                            // come from the same member, so that member is added; an unknown
                            // identifier falls back to PO alone.
                            if (EnumsHelper.GetValues<PurchaseOrderType>().Any(x => EnumsHelper.GetKeyValue(x).Equals(SelectedOrderType.Identifier)))
                            {
                                _orderType.AddRange(EnumsHelper.GetValues<PurchaseOrderType>().Where(x => EnumsHelper.GetDescription(x).Equals(SelectedOrderType.Description)));
                            }
                            else
                            {
                                _orderType.Add(PurchaseOrderType.PO);
                            }
                        }

                        // The refresh is started without awaiting, so the setter returns at once.
                        var _ = Refresh();
                    }
                    else
                    {
                        // A null selection is replaced by the "All Types" entry, which re-enters
                        // this setter and refreshes. If no such entry exists, the nested
                        // assignment of null changes nothing and the recursion stops.
                        if (OrderTypeList != null)
                        {
                            SelectedOrderType = OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
                        }
                    }
                }
            }
        }
        #endregion

        #region Constructor        
        /// <summary>
        /// Summary covers every status; the buyer id stays null, so the default selection waits for
        /// the user to load.
        /// </summary>
        public BuyerOrdersInProgressWidgetViewModel()
            : base("BuyerOrdersInProgressWidgetView", "In Progress", "Purchasing", "BuyersOverviewView")
        {
            _summary = new SummaryMenuItem(PurchaseOrderStatusTypes.All);
            var _ = InitializeOrderType();
        }

        /// <summary>
        /// With a buyer id, InitializeOrderType leaves the selection alone, so the lookup passed
        /// here is the one that drives the first refresh.
        /// </summary>
        public BuyerOrdersInProgressWidgetViewModel(string buyerId, string buyerName, LookupViewModel selectedOrderType)
            : base("BuyerOrdersInProgressWidgetView", "In Progress", "Purchasing", "BuyersOverviewView")
        {
            _buyerId = buyerId;
            _buyerName = buyerName;
            _summary = new SummaryMenuItem(PurchaseOrderStatusTypes.ExternalInProgress);
            var _ = InitializeOrderType();
            SelectedOrderType = selectedOrderType;
        }
        #endregion

        /// <summary>
        /// Initialize order type to order type list to use in the order type combo box selection.
        /// </summary>
        private async Task InitializeOrderType()
        {
            // Filled below and then replaced at the sort, so bindings see the finished list only
            // when the property is assigned again.
            OrderTypeList = new List<LookupViewModel>(3);

            ReleaseCurrentCancelationToken();
            // Every exception from the user call is swallowed, so RemoveIsBusy always runs and the
            // lookup list is still built.
            AddIsBusy();
            try
            {
                // If cancelled or failed, _user stays null and the default below is the
                // non-manager "All Types".
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (Exception) { }
            RemoveIsBusy();

            OrderTypeList.Add(new LookupViewModel(new Lookup() { Identifier = "All Types", Description = "All Types" }, NavigationContext));
            var orderTypes = EnumsHelper.GetValues<PurchaseOrderType>();
            if (orderTypes != null && orderTypes.Any())
            {
                OrderTypeList.AddRange(orderTypes.Select(x => new LookupViewModel(new Lookup() { Identifier = EnumsHelper.GetKeyValue(x), Description = EnumsHelper.GetDescription(x) }, NavigationContext)));
                // Sorting by description puts "All Types" in its alphabetical place rather than
                // first.
                OrderTypeList = OrderTypeList.OrderBy(x => x.Description).ToList();
            }

            if (string.IsNullOrWhiteSpace(_buyerId))
            {
                // Purchasing managers default to PRPO. If no entry matches, the null result makes
                // the setter fall back to "All Types".
                if (_user != null && _user.PrimaryRole != null && _user.PrimaryRole.RoleId.Equals(EnumsHelper.GetKeyValue(UserSecurityRole.PurchasingManager)))
                {
                    SelectedOrderType = OrderTypeList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(PurchaseOrderType.PRPO)).FirstOrDefault();
                }
                else
                {
                    SelectedOrderType = OrderTypeList.Where(x => x.Identifier == "All Types").FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Loads the vessels with orders in progress of the buyer (the current user when no buyer id
        /// was given) for the selected order types, then their memo flags and positions.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            List<BuyerVesselsOrderSummary> vesselOrderSummary = null;
            try
            {
                vesselOrderSummary = await VMService.DataService.PurchasingDataserviceAPI.GetBuyerVesselOrderSummary(
                    new GetBuyerVesselOrderSummaryRequest
                    {
                        BuyerId = string.IsNullOrWhiteSpace(_buyerId) && _user != null ? _user.UserId : _buyerId,
                        OrderTypes = _orderType
                    }, token);
            }
            catch (OperationCanceledException) { }

            // A cancelled call leaves the shown vessels and counts as they were.
            if (vesselOrderSummary != null)
            {
                // Summary is null after Cleanup, hence the null-conditional calls.
                Summary?.UpdateItems(vesselOrderSummary, _buyerId, _orderType);
                // The old wrappers are cleaned up before the collection is replaced.
                VesselOrders?.Cleanup();
                VesselOrders = new SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper>(NavigationContext, vesselOrderSummary.Select(CreateBuyerVesselOrder));
                // Memo flags and then positions are loaded one after the other, against the
                // wrappers just created.
                await CheckMemoCounts(VesselOrders.Select(x => new VesselMemoRequest { VesselId = x.Entity.VesId, AccountingCompanyId = x.Entity.CoyId }).ToList(), token);
                await GetVesselPosition(VesselOrders.Select(x => x.Entity.VesId).Distinct().ToList(), token);
            }
        }

        /// <summary>
        /// Used as a method group in Refresh; each wrapper gets the current order-type filter.
        /// </summary>
        private BuyerVesselsOrderSummaryViewModelWrapper CreateBuyerVesselOrder(BuyerVesselsOrderSummary x)
        {
            return new BuyerVesselsOrderSummaryViewModelWrapper(x, _orderType, NavigationContext,null);
        }

        private async Task CheckMemoCounts(List<VesselMemoRequest> memoRequests, CancellationToken cancelToken)
        {
            // An empty request list skips the service call entirely.
            if (memoRequests != null && memoRequests.Any())
            {
                List<VesselMemoSummary> memoDetails = null;

                try
                {
                    memoDetails = await VMService.DataService.PurchasingDataserviceAPI
                                                                .GetVesselMemoSummary(new GetVesselMemoSummaryRequest { MemoRequest = memoRequests }, cancelToken);
                }
                catch (OperationCanceledException) { }

                if (VesselOrders != null && memoDetails != null && memoDetails.Any())
                {
                    foreach (var memoDetail in memoDetails)
                    {
                        // A memo entry is matched on both vessel and accounting company; only the
                        // first matching wrapper is updated.
                        var vesselOrder = VesselOrders.Where(x => x.Entity.VesId == memoDetail.VesselId && x.Entity.CoyId == memoDetail.AccountingCompanyId).FirstOrDefault();
                        if (vesselOrder != null)
                        {
                            // The flag only records whether any memo exists, e.g. a count of 3
                            // gives true and 0 gives false.
                            vesselOrder.IsMemos = memoDetail.MemosCount > 0;
                        }
                    }
                }
            }
        }

        private async Task GetVesselPosition(List<string> vesselIds, CancellationToken cancelToken)
        {
            List<VesselPosition> positions = null;

            try
            {
                // Called even when the id list is empty, since no guard precedes it.
                positions = await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(vesselIds.ToArray(), cancelToken);
            }
            catch (OperationCanceledException) { }

            if (VesselOrders != null && positions != null && positions.Any())
            {
                foreach (var position in positions)
                {
                    // Positions are matched by vessel id alone, and only the first wrapper for
                    // that vessel receives the position.
                    var vesselOrder = VesselOrders.Where(x => Equals(x.Entity.VesId, position.VesId)).FirstOrDefault();
                    if (vesselOrder != null)
                    {
                        vesselOrder.Position = new VesselPositionViewModel(position, NavigationContext);
                    }
                }
            }
        }

        public override void Cleanup()
        {
            // The field is cleared directly, so no change notification is raised for VesselOrders.
            if (VesselOrders != null)
            {
                VesselOrders.Cleanup();
                _vesselOrders = null;
            }

            if (Summary != null)
            {
                Summary.Cleanup();
                Summary = null;
            }

            // The lookup list must be nulled before SelectedOrderType is. Otherwise the setter's
            // null branch would reselect "All Types" and start a refresh during cleanup.
            if (OrderTypeList != null)
            {
                foreach (var item in OrderTypeList)
                {
                    item.Cleanup();
                }
                OrderTypeList.Clear();
                OrderTypeList = null;
            }

            if (SelectedOrderType != null)
            {
                SelectedOrderType.Cleanup();
                SelectedOrderType = null;
            }

            // Cleared last, so any refresh still running sees an empty list rather than a stale
            // filter.
            if (_orderType != null)
            {
                _orderType.Clear();
                _orderType = null;
            }

            if (_user != null)
            {
                _user = null;
            }

            base.Cleanup();
        }
    }
}
