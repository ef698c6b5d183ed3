/*
 * Shows a homepage widget listing a buyer's in-progress purchase orders grouped by vessel,
 * filtered by order type. Choosing a type in SelectedOrderType rebuilds the _orderType filter and
 * starts Refresh. Refresh publishes a message, loads vessel order summaries, adds a memo flag and
 * a current position to each row, then publishes the summary and the rows. InitializeOrderType
 * fills the type choices after fetching the current user and picks a default selection when there
 * is no buyer id. Cleanup releases the collections and the filter state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Data;
using VesselPositionViewModel = EvraTo.Framework.Common.Module.ViewModelBase.VesselPositionViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Buyer
{
    public class BuyerOrdersInProgressViewModel : BaseWidgetViewModel
    {
        #region Fields
        /// <summary>
        /// Set only by the buyer-specific constructor; when it is empty, InitializeOrderType
        /// chooses the default selection.
        /// </summary>
        private string _buyerId;
        private readonly string _buyerName;
        private SummaryMenuItem _summary;
        private SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> _vesselOrders;
        private List<LookupViewModel> _orderTypeList;
        private LookupViewModel _selectedOrderType;
        /// <summary>
        /// Order-type filter sent with every summary request and given to each row wrapper; null
        /// until the first non-null selection, then cleared and refilled in place on each change.
        /// </summary>
        private List<PurchaseOrderType> _orderType;
        /// <summary>
        /// Filled by InitializeOrderType and read only for the base-director role check there.
        /// </summary>
        private User _user;
        #endregion

        #region Properties
        public string BuyerId
        {
            get { return _buyerId; }
        }
        public string BuyerName
        {
            get { return _buyerName; }
        }
        public SummaryMenuItem Summary
        {
            get { return _summary; }
            set { Set(() => Summary, ref _summary, value); }
        }
        public SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> VesselOrders
        {
            get { return _vesselOrders; }
            set { Set(() => VesselOrders, ref _vesselOrders, value); }
        }
        public List<LookupViewModel> OrderTypeList
        {
            get { return _orderTypeList; }
            set { Set(() => OrderTypeList, ref _orderTypeList, value); }
        }
        public LookupViewModel SelectedOrderType
        {
            get { return _selectedOrderType; }
            set
            {
                // Set returns true only when the value actually changes, so choosing the same
                // lookup again neither rebuilds the filter nor refreshes.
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

                        // "All Types" is the sentinel entry added by InitializeOrderType; choosing
                        // it puts every PurchaseOrderType value in the filter.
                        if (SelectedOrderType.Identifier.Equals("All Types"))
                        {
                            var types = EnumsHelper.GetValues<PurchaseOrderType>();

                            if (types != null && types.Any())
                            {
                                _orderType.AddRange(types);
                            }
                        }
                        else
                        {
                            // The existence check matches the lookup's Identifier against enum
                            // keys, but the values added are those whose description equals the
                            // lookup's Description. For a lookup built in InitializeOrderType,
                            // both come from one enum value, so that value alone is added. An
                            // identifier matching no key falls back to PurchaseOrder only.
                            if (EnumsHelper.GetValues<PurchaseOrderType>().Any(x =>
                                    EnumsHelper.GetKeyValue<PurchaseOrderType>(x).Equals(SelectedOrderType.Identifier)))
                            {
                                _orderType.AddRange(EnumsHelper.GetValues<PurchaseOrderType>().Where(x =>
                                    EnumsHelper.GetDescription<PurchaseOrderType>(x).Equals(SelectedOrderType.Description)));
                            }
                            else
                            {
                                _orderType.Add(PurchaseOrderType.PurchaseOrder);
                            }
                        }

                        // The discard starts the reload without awaiting it, so the setter returns
                        // before the data arrives.
                        _ = Refresh();
                    }
                    else
                    {
                        // A null selection is replaced by "All Types", which re-enters this setter
                        // with a non-null value and refreshes. If no such entry exists,
                        // FirstOrDefault gives null again, Set returns false, and the recursion
                        // stops.
                        if(OrderTypeList != null)
                        {
                            SelectedOrderType = OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
                        }
                    }
                }
            }
        }
        #endregion

        #region Constructor
        public BuyerOrdersInProgressViewModel() : base("CDEEBB57-5570-441A-954C-2D7E4ADD9287", "In Progress")
        {
            // The parameterless path has no buyer id, so InitializeOrderType will pick the
            // starting selection.
            _summary = new SummaryMenuItem(PurchaseOrderStatusTypes.All);
            // Not awaited: the empty OrderTypeList is assigned synchronously before the first
            // await, and the entries are added only after the user lookup completes.
            _ = InitializeOrderType();
        }

        public BuyerOrdersInProgressViewModel(string buyerId, string buyerName, LookupViewModel selectedOrderType) : base("CDEEBB57-5570-441A-954C-2D7E4ADD9287", "In Progress")
        {
            _buyerId = buyerId;
            _buyerName = buyerName;
            _summary = new SummaryMenuItem(PurchaseOrderStatusTypes.InBuyerDesk);

            _ = InitializeOrderType();
            // This can run before OrderTypeList is populated; a null selectedOrderType then finds
            // no "All Types" entry and leaves the selection empty. With a buyer id set,
            // InitializeOrderType never picks a default.
            SelectedOrderType = selectedOrderType;
        }
        #endregion

        #region Methods
        protected override async Task Refresh(CancellationToken token)
        {
            List<BuyerVesselsOrderSummary> vesselOrderSummary = null;

            //Notify ready to change data
            PublishBuyerOrderChangeEvent(new BuyerMenuItemClickHolder(this));

            //Check cancellation token
            token.ThrowIfCancellationRequested();

            //Get vessel order summary
            try
            {
                // The cancellation catch ends the load quietly.
                vesselOrderSummary = await VMService.DataService.PurchasingDataserviceAPI.GetBuyerVesselOrderSummary(
                    new GetBuyerVesselOrderSummaryRequest
                    {
                        BuyerId = BuyerId,
                        OrderTypes = _orderType
                    }, token);
            }
            catch (OperationCanceledException)
            {
            }

            // A null or cancelled result leaves VesselOrders as it was, and the second
            // event is not published.
            if (vesselOrderSummary != null)
            {
                // Rows go into a new collection that replaces the previous one.
                VesselOrders = new SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper>();

                foreach (var vesselOrder in vesselOrderSummary.Select(x => new BuyerVesselsOrderSummaryViewModelWrapper(x, _orderType, NavigationContext, null)).ToList())
                {
                    // Memo flags and positions are fetched one after the other once the rows
                    // exist, because both steps look up rows in VesselOrders.
                    VesselOrders.Add(vesselOrder);
                }

                //Get memo files for vessels
                await CheckMemoCounts(VesselOrders.Select(x => new VesselMemoRequest()
                {
                    VesselId = x.Entity.VesId,
                    AccountingCompanyId = x.Entity.CoyId
                }).ToList(), token);

                //Get vessel positions
                await GetVesselPosition(VesselOrders.Select(x => x.Entity.VesId).ToList(), token);

                //Publish
                PublishBuyerOrderChangeEvent(new BuyerMenuItemClickHolder(Summary, VesselOrders));
            }
        }

        private async Task InitializeOrderType()
        {
            OrderTypeList = new List<LookupViewModel>(3);
            ReleaseCurrentCancelationToken();
            // The cancellation catch below lets RemoveIsBusy still run when the user lookup is
            // cancelled.
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
                
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();

            // Sentinel entry whose Identifier the SelectedOrderType setter compares against.
            OrderTypeList.Add(new LookupViewModel(new Lookup() { Identifier = "All Types", Description = "All Types" }, NavigationContext));
            
            var orderTypes = EnumsHelper.GetValues<PurchaseOrderType>();

            if (orderTypes != null && orderTypes.Any())
            {
                OrderTypeList.AddRange(orderTypes.Select(x => new LookupViewModel(new Lookup()
                {
                    Identifier = EnumsHelper.GetKeyValue(x),
                    Description = EnumsHelper.GetDescription(x)
                }, NavigationContext)));

                // Sorting by description places "All Types" among the enum entries alphabetically;
                // assigning a new list raises the property change.
                OrderTypeList = OrderTypeList.OrderBy(x => x.Description).ToList();

            }


            // Default for the no-buyer path: base directors start on EmergencyNeed, everyone else
            // on "All Types". A cancelled or failed user lookup leaves _user null, which gives
            // "All Types".
            if (String.IsNullOrWhiteSpace(_buyerId))
            {
                if (_user != null && _user.PrimaryRole != null && _user.PrimaryRole.RoleId.Equals(EnumsHelper.GetKeyValue<UserSecurityRole>(UserSecurityRole.BaseDirector)))
                {
                    SelectedOrderType = OrderTypeList.Where(x => x.Identifier == EnumsHelper.GetKeyValue<PurchaseOrderType>(PurchaseOrderType.EmergencyNeed)).FirstOrDefault();
                }
                else
                {
                    SelectedOrderType = OrderTypeList.Where(x => x.Identifier == "All Types").FirstOrDefault();
                }
            }

        }

        /// <summary>
        /// Sends one batched request for all vessel and company pairs, then sets IsMemos on a row
        /// when its count is above zero. Rows with no returned summary keep the IsMemos value they
        /// were created with. An empty or null request list skips the service call.
        /// </summary>
        private async Task CheckMemoCounts(List<VesselMemoRequest> memoRequests, CancellationToken cancelToken)
        {
            if (memoRequests != null && memoRequests.Any())
            {
                List<VesselMemoSummary> memoDetails = null;
                try
                {
                    memoDetails = await VMService.DataService.PurchasingDataserviceAPI.GetVesselMemoSummary(
                        new GetVesselMemoSummaryRequest
                        {
                            MemoRequest = memoRequests
                        }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }

                if(VesselOrders != null && memoDetails != null && memoDetails.Any())
                {
                    foreach(VesselMemoSummary memoDetail in memoDetails)
                    {
                        // A match needs both the vessel id and the accounting company id; only the
                        // first matching row is updated.
                        var vesselOrder = VesselOrders.Where(x => x.Entity.VesId == memoDetail.VesselId && x.Entity.CoyId == memoDetail.AccountingCompanyId).FirstOrDefault();

                        if(vesselOrder != null)
                        {
                            vesselOrder.IsMemos = memoDetail.MemosCount > 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fetches positions for all vessel ids in one call, with no guard for an empty list. It
        /// matches rows by VesId alone, using object.Equals so null ids compare without throwing,
        /// and gives only the first row per vessel a new VesselPositionViewModel.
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
                foreach (VesselPosition position in positions)
                {
                    var vesselOrder = VesselOrders.FirstOrDefault(x => Equals(x.Entity.VesId, position.VesId));

                    if (vesselOrder != null)
                    {
                        vesselOrder.Position = new VesselPositionViewModel(position, NavigationContext);
                    }
                }
            }
        }

        /// <summary>
        /// Tells the listeners (the purchasing side menu) that the buyer's orders change: first
        /// the widget, before it reloads, then the summary and vessel rows it loaded.
        /// </summary>
        private void PublishBuyerOrderChangeEvent(BuyerMenuItemClickHolder holder)
        {
            MessengerInstance.Send(holder);
        }
        #endregion

        #region Cleanup    
        /// <summary>
        /// The order matters: OrderTypeList is nulled before SelectedOrderType is set to null, so
        /// the setter's fallback finds no list and starts no refresh during cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if(VesselOrders != null)
            {
                VesselOrders.Cleanup();
                // The field is cleared directly, so no VesselOrders change notification is raised,
                // unlike the setter-based resets below.
                _vesselOrders = null;
            }

            if(Summary != null)
            {
                Summary.Cleanup();
                Summary = null;
            }

            if (OrderTypeList != null)
            {
                foreach (var item in OrderTypeList)
                {
                    item.Cleanup();
                }
                OrderTypeList.Clear();
                OrderTypeList = null;
            }

            if(SelectedOrderType != null)
            {
                SelectedOrderType.Cleanup();
                // Goes through the setter; with OrderTypeList already null, only the null branch's
                // list check runs.
                SelectedOrderType = null;
            }

            if(_orderType != null)
            {
                _orderType.Clear();
                _orderType = null;
            }

            if(_user != null)
            {
                _user = null;
            }

            // Base cleanup runs last, after all state this class holds has been released.
            base.Cleanup();
        }
        #endregion
    }
}
