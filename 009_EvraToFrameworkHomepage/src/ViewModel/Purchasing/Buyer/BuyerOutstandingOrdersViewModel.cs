/*
 * Lists the vessels that have outstanding purchase orders, either for every buyer or for one
 * buyer, filtered by a chosen order type. Each constructor starts InitializeOrderType, which loads
 * the current user and builds the order-type lookups. Choosing SelectedOrderType rebuilds the
 * shared _orderType filter and starts a refresh. Refresh fetches the order summaries and wraps
 * them as rows, then marks memo flags and vessel positions on those rows before updating Summary
 * and IsEmpty. _orderType and _user are read by Refresh, so a selection is applied only after
 * InitializeOrderType has finished.
 */
using GalaSoft.MvvmLight.Command;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.Vessel;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Data;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Buyer
{
    public class BuyerOutstandingOrdersViewModel : BaseWidgetViewModel
    {
        /// <summary>
        /// When null or whitespace, Refresh uses the all-buyers outstanding query and
        /// InitializeOrderType picks the default selection itself.
        /// </summary>
        private string _buyerId;
        private readonly string _buyerName;
        private SummaryMenuItem _summary;
        private SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> _vesselOrders;
        private bool _isEmpty;
        private List<LookupViewModel> _orderTypeList;
        private LookupViewModel _selectedOrderType;
        /// <summary>
        /// Order-type filter sent as Type in every summary request and passed to each row wrapper;
        /// it stays null until the first non-null selection.
        /// </summary>
        private List<PurchaseOrderType> _orderType;
        /// <summary>
        /// Loaded once in InitializeOrderType; it is sent as CurrentUser only in the buyer-specific
        /// query, and its role chooses the default filter.
        /// </summary>
        private User _user;

        public string BuyerId { get { return _buyerId; } }
        public string BuyerName { get { return _buyerName; } }
        public SummaryMenuItem Summary { get { return _summary; } set { Set(() => Summary, ref _summary, value); } }
        public SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> VesselOrders { get { return _vesselOrders; } set { Set(() => VesselOrders, ref _vesselOrders, value); } }
        /// <summary>
        /// True when the last refresh found no vessel with outstanding orders.
        /// </summary>
        public bool IsEmpty { get { return _isEmpty; } set { Set(() => IsEmpty, ref _isEmpty, value); } }
        public List<LookupViewModel> OrderTypeList { get { return _orderTypeList; } set { Set(() => OrderTypeList, ref _orderTypeList, value); } }
        public LookupViewModel SelectedOrderType
        {
            get { return _selectedOrderType; }
            set
            {
                // Set returns true only when the value actually changed, so re-selecting the same
                // lookup neither rebuilds the filter nor refreshes.
                if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                {
                    if (SelectedOrderType != null)
                    {
                        // The list is reused and cleared so an earlier filter does not pile up; 3
                        // is only the starting capacity.
                        if (_orderType == null) _orderType = new List<PurchaseOrderType>(3);
                        else _orderType.Clear();

                        // "All Types" matches the entry added in InitializeOrderType and expands
                        // to every enum value. Otherwise, if some enum key equals the Identifier,
                        // the values whose description equals the Description are added. If no key
                        // matches, the filter holds just default(PurchaseOrderType).
                        if (SelectedOrderType.Identifier.Equals("All Types"))
                        {
                            var itemTypes = EnumsHelper.GetValues<PurchaseOrderType>();
                            if (itemTypes != null && itemTypes.Any())
                                _orderType.AddRange(itemTypes);
                        }
                        else if (EnumsHelper.GetValues<PurchaseOrderType>().Any(x => EnumsHelper.GetKeyValue(x).Equals(SelectedOrderType.Identifier)))
                            _orderType.AddRange(EnumsHelper.GetValues<PurchaseOrderType>().Where(x => EnumsHelper.GetDescription(x).Equals(SelectedOrderType.Description)));
                        else _orderType.Add(default(PurchaseOrderType));

                        // The refresh task is not awaited, so the setter returns before the data
                        // arrives.
                        var refreshTask = Refresh();
                    }
                    else if (OrderTypeList != null)
                    {
                        // Clearing the selection falls back to "All Types", which re-enters this
                        // setter with a non-null value and refreshes. If that entry is missing,
                        // FirstOrDefault gives null again, Set reports no change and the recursion
                        // stops.
                        SelectedOrderType = OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// No buyer id is set here, so InitializeOrderType applies the role-based default
        /// selection; its task is discarded.
        /// </summary>
        public BuyerOutstandingOrdersViewModel() : base("6736F132-C71F-47AD-8E66-064105EC9DA4", "Outstanding")
        {
            _summary = new SummaryMenuItem(PurchaseOrderStatusTypes.Outstanding);
            var initializeTask = InitializeOrderType();
        }
        /// <summary>
        /// The buyer id is set before InitializeOrderType runs so that it skips its default
        /// selection; the caller's order type is applied once it completes.
        /// </summary>
        public BuyerOutstandingOrdersViewModel(string buyerId, string buyerName,LookupViewModel selectedOrderType) : base("6736F132-C71F-47AD-8E66-064105EC9DA4", "Outstanding")
        {
            _buyerId = buyerId;
            _buyerName = buyerName;
            _summary = new SummaryMenuItem(PurchaseOrderStatusTypes.Outstanding);
            var initializeTask = ApplyOrderTypeAfter(InitializeOrderType(), selectedOrderType);
        }

        /// <summary>
        /// Awaiting initialization first means OrderTypeList and _user are ready before the
        /// selection triggers a refresh that sends _user.
        /// </summary>
        private async Task ApplyOrderTypeAfter(Task initializeTask, LookupViewModel selectedOrderType)
        {
            await initializeTask;
            // The selection starts out null, so a null selectedOrderType counts as no change: no
            // fallback to "All Types" happens and no refresh starts.
            SelectedOrderType = selectedOrderType;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // Cleared while loading so the empty state is not shown during a fetch.
            IsEmpty = false;
            List<BuyerVesselsOrderSummary> summaries = null;

            try
            {
                // The buyer-specific query asks for both Outstanding and Overdue statuses, while
                // the all-buyers query sends only the type filter.
                if (string.IsNullOrWhiteSpace(_buyerId))
                    summaries = await VMService.DataService.PurchasingDataserviceAPI.GetBuyerVesselsOutstandingOrdersSummary(new GetBuyerVesselsOrderSummaryRequest() { Type = _orderType }, token);
                else
                    summaries = await VMService.DataService.PurchasingDataserviceAPI.GetBuyerVesselsOrderSummary(new GetBuyerVesselsOrderSummaryRequest() { BuyerId = _buyerId, CurrentUser = _user, Status = new List<PurchaseOrderStatusTypes>() { PurchaseOrderStatusTypes.Outstanding, PurchaseOrderStatusTypes.Overdue }, Type = _orderType }, token);
            }
            catch (OperationCanceledException)
            {

            }

            // A cancelled fetch leaves summaries null, so VesselOrders is cleared rather than left
            // holding the previous results.
            if (summaries != null && summaries.Any())
            {
                var viewWrappers = summaries.Select(x => new BuyerVesselsOrderSummaryViewModelWrapper(x, _orderType, NavigationContext, null)).ToList();
                VesselOrders = new SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper>(viewWrappers);
                // One memo request per row, keyed by vessel and company, but positions by distinct
                // vessel id. The same vessel can appear under several companies. Memo flags are
                // fetched before positions, one after the other, with the same token.
                var memos = viewWrappers.Select(x => new VesselMemoRequest { VesselId = x.Entity.VesId, AccountingCompanyId = x.Entity.CoyId });
                var vesselIds = viewWrappers.Select(x => x.Entity.VesId).Distinct();
                await CheckMemoCounts(memos.ToList(), token);
                await GetVesselPosition(vesselIds.ToList(), token);
            }
            else
            {
                VesselOrders = null;
            }

            // The count is the number of vessel rows. For example, 4 summaries give Summary a
            // count of 4 and IsEmpty false, and no summaries give 0 and true.
            Summary = new SummaryMenuItem(PurchaseOrderStatusTypes.Outstanding, VesselOrders != null ? VesselOrders.Count : 0);
            IsEmpty = VesselOrders == null || VesselOrders.Count == 0;
        }
        /// <summary>
        /// Builds the lookup list and loads the user. When there is no buyer id, it also makes the
        /// first selection, which triggers the first refresh.
        /// </summary>
        private async Task InitializeOrderType()
        {
            OrderTypeList = new List<LookupViewModel>(3);
            ReleaseCurrentCancelationToken();
            // The busy count is raised only around the user fetch and always lowered in finally.
            AddIsBusy();
            try
            {
                // A cancelled fetch leaves _user null, which selects the "All Types" default
                // below.
                _user = await VMService.UserSessionData.GetCurrentUser(); 
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // "All Types" goes in first, then one lookup per enum value with its key as
            // Identifier. The sort by Description means "All Types" is not kept at the top. With
            // no enum values, the list holds only "All Types".
            OrderTypeList.Add(new LookupViewModel(new Lookup() { Identifier = "All Types", Description = "All Types" }, NavigationContext));
            var orderTypes = EnumsHelper.GetValues<PurchaseOrderType>();
            if (orderTypes != null && orderTypes.Any())
            {
                OrderTypeList.AddRange(orderTypes.Select(x => new LookupViewModel(new Lookup() { Identifier = EnumsHelper.GetKeyValue(x), Description = EnumsHelper.GetDescription(x) }, NavigationContext)));
                OrderTypeList = OrderTypeList.OrderBy(x => x.Description).ToList();
            }

            if (string.IsNullOrWhiteSpace(_buyerId))
            {
                // A user whose primary role is Purchaser defaults to Stock and everyone else to
                // "All Types". If Stock is not in the list, null is selected and nothing
                // refreshes.
                if (_user != null && _user.PrimaryRole != null && _user.PrimaryRole.RoleId.Equals(EnumsHelper.GetKeyValue(UserSecurityRole.Purchaser)))
                    SelectedOrderType = OrderTypeList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(PurchaseOrderType.Stock)).FirstOrDefault();
                else
                    SelectedOrderType = OrderTypeList.Where(x => x.Identifier == "All Types").FirstOrDefault();
            }
        }
        /// <summary>
        /// Sends every vessel/company pair in one batched request and sets IsMemos on the matching
        /// rows. Pairs with no row are ignored, and a cancellation leaves the flags unchanged.
        /// </summary>
        private async Task CheckMemoCounts(List<VesselMemoRequest> memoRequests, CancellationToken cancelToken)
        {
            if (memoRequests != null && memoRequests.Any())
            {
                List<VesselMemoSummary> memoDetails = null;

                try
                {
                    memoDetails = await VMService.DataService.PurchasingDataserviceAPI.GetVesselMemoSummary(new GetVesselMemoSummaryRequest() { MemoRequest = memoRequests }, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }

                // VesselOrders is checked again because it can have been cleared while the memo
                // request was pending.
                if (VesselOrders != null && memoDetails != null && memoDetails.Any())
                {
                    foreach (var memoDetail in memoDetails)
                    {
                        // Matching on both vessel and company keeps a vessel listed under two
                        // companies from taking the other's memo count; only the first matching
                        // row is updated.
                        var vesselOrder = VesselOrders.Where(x => x.Entity.VesId == memoDetail.VesselId && x.Entity.CoyId == memoDetail.AccountingCompanyId).FirstOrDefault();
                        if (vesselOrder != null)
                        {
                            vesselOrder.IsMemos = memoDetail.MemosCount > 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Positions are matched on vessel id alone, so only the first row for a vessel receives
        /// its position.
        /// </summary>
        private async Task GetVesselPosition(List<string> vesselIds, CancellationToken cancelToken)
        {
            List<VesselPosition> positions = null;
            try
            {
                positions = await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(vesselIds.ToArray(), cancelToken);
            }
            catch (OperationCanceledException)
            {

            }

            if (VesselOrders != null && positions != null && positions.Any())
            {
                foreach (var position in positions)
                {
                    // object.Equals compares without throwing when either vessel id is null.
                    var vesselOrder = VesselOrders.Where(x => object.Equals(x.Entity.VesId, position.VesId)).FirstOrDefault();
                    if (vesselOrder != null)
                    {
                        vesselOrder.Position = new Common.Module.ViewModelBase.VesselPositionViewModel(position, NavigationContext);
                    }
                }
            }
        }

        public override void Cleanup()
        {
            if (VesselOrders != null)
            {
                VesselOrders.Cleanup();
                // The backing field is cleared directly, so no change notification is raised for
                // VesselOrders.
                _vesselOrders = null;
            }

            if (Summary != null)
            {
                Summary.Cleanup();
                Summary = null;
            }
            if(OrderTypeList != null)
            {
                foreach (var item in OrderTypeList)
                    item.Cleanup();
                OrderTypeList.Clear();
                OrderTypeList = null;
            }
            // OrderTypeList is already null here, so the setter's fallback to "All Types" is
            // skipped and clearing the selection starts no refresh.
            if (SelectedOrderType != null)
            {
                SelectedOrderType.Cleanup();
                SelectedOrderType = null;
            }
            if(_orderType != null)
            {
                _orderType.Clear();
                _orderType = null;
            }
            if (_user != null) _user = null;


            base.Cleanup();
        }
    }
}
