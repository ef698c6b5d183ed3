/*
 * Drives a procurement widget that lists, per vessel, summaries of in-transmit, transmitted and
 * confirmed purchase orders for the current user. The constructor starts loading the user and
 * building the order type dropdown. Selecting an entry rebuilds the _orderType filter and starts a
 * refresh. Refresh fetches the summaries and wraps them into VesselOrders. It then starts two
 * unawaited calls, sharing its cancellation token, that flag vessels with memos and attach current
 * positions to those wrappers. Cleanup tears state down in an order that keeps the selection
 * setter from refreshing again.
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
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview
{
    /// <summary>
    /// Procurement (Total Confirmed + Total Open) view model
    /// </summary>
    public class SuperintendentProcurementWidgetViewModel : BaseWidgetViewModel
    {
        #region CLASS VARIABLE DECLARATIONS

        /// <summary>
        /// Refresh queries the order service only while this is null; otherwise the vessel list is
        /// replaced with an empty one.
        /// </summary>
        private string _superintendentId;
        private SummaryMenuItem _summary;
        private SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> _vesselOrders;
        private List<LookupViewModel> _orderTypeList;
        private LookupViewModel _selectedOrderType;
        /// <summary>
        /// Order types sent with each summary request and handed to every wrapper; the
        /// SelectedOrderType setter clears and refills this same list instead of creating a new
        /// one.
        /// </summary>
        private List<PurchaseOrderType> _orderType;
        /// <summary>
        /// Session user whose id goes into the summary request; loaded in InitializeOrderType and
        /// again in Refresh if still missing.
        /// </summary>
        private User _user;
        #endregion


        #region  PROPERTY DECLARATIONS
        public string SuperintendentId => _superintendentId;
        public SummaryMenuItem Summary
        {
            get => _summary;
            set => Set(() => Summary, ref _summary, value);
        }

        public SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> VesselOrders
        {
            get => _vesselOrders;
            set => Set(() => VesselOrders, ref _vesselOrders, value);
        }
        public List<LookupViewModel> OrderTypeList
        {
            get => _orderTypeList;
            set => Set(() => OrderTypeList, ref _orderTypeList, value);
        }
        /// <summary>
        /// Gets or sets menu item that is selected.
        /// </summary>
        public LookupViewModel SelectedOrderType
        {
            get => _selectedOrderType;
            set
            {
                // Set reports whether the value changed, so picking the entry that is already
                // selected neither rebuilds the filter nor refreshes.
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
                        // This literal must match the entry built in InitializeOrderType and the
                        // one looked up when the selection is reset.
                        if (SelectedOrderType.Identifier.Equals("All Types"))
                        {
                            var currentOrderTypes = EnumsHelper.GetValues<PurchaseOrderType>();
                            if (currentOrderTypes != null && currentOrderTypes.Any())
                            {
                                _orderType.AddRange(currentOrderTypes);
                            }
                        }
                        else if (EnumsHelper.GetValues<PurchaseOrderType>().Any(x => EnumsHelper.GetKeyValue(x).Equals(SelectedOrderType.Identifier)))
                        {
                            // Entries built in InitializeOrderType take their Identifier from the
                            // enum key and their Description from the enum description, so this
                            // adds the enum value(s) whose description matches, usually one.
                            _orderType.AddRange(EnumsHelper.GetValues<PurchaseOrderType>().Where(x => EnumsHelper.GetDescription(x).Equals(SelectedOrderType.Description)));
                        }
                        else
                        {
                            // A selection that matches no enum key still sends a filter, narrowed
                            // to Unknown, rather than an empty list.
                            _orderType.Add(PurchaseOrderType.Unknown);
                        }
                        // Not awaited, so the setter returns before any data arrives.
                        _ = Refresh();
                    }
                    else
                    {
                        //when clear combobox text(filter),then selectedstatus will go to null value, we need to reset it to default first value on the list.
                        if (OrderTypeList != null)
                        {
                            // Re-enters this setter with the All Types entry, which rebuilds the
                            // filter and refreshes; if no such entry exists, FirstOrDefault gives
                            // null, Set sees no change and the recursion stops.
                            SelectedOrderType = OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
                        }
                        return;
                    }
                }
            }
        }

        #endregion


        #region CONSTRUCTOR

        /// <summary>
        /// Overloaded constructor sets the view type and name to load
        /// </summary>
        public SuperintendentProcurementWidgetViewModel()
            : base("SuperintendentProcurementWidgetView", @"Procurement", "Purchasing", "BuyersOverviewView")
        {
            // Assigned to the field directly, so no change notification is raised during
            // construction.
            _summary = new SummaryMenuItem();

            // Not awaited: the constructor returns before the user is loaded and before the
            // dropdown is filled and first selected.
            _ = InitializeOrderType();
        }

        #endregion



        #region ASYNC METHODS

        /// <summary>
        /// Get data for widget
        /// </summary>
        /// <param name="token"></param>
        protected override async Task Refresh(CancellationToken token)
        {
            // Starts empty, so a cancelled fetch or a non-null _superintendentId ends with
            // VesselOrders being emptied rather than left unchanged.
            List<BuyerVesselsOrderSummary> vesselOrderLists = new List<BuyerVesselsOrderSummary>();
            if (_superintendentId == null)
            {
                // Only orders in these three statuses are summarized.
                var statuses = new PurchaseOrderStatus[]
                    {
                        PurchaseOrderStatus.InTransmit, 
                        PurchaseOrderStatus.Transmitted,
                        PurchaseOrderStatus.Confirmed
                    };
                // _user is assigned in InitializeOrderType before SelectedOrderType first
                // becomes non-null, which is what first triggers this call; if GetCurrentUser
                // was cancelled there, it is loaded here, and without a user nothing is fetched.
                if (_user == null)
                {
                    _user = await VMService.UserSessionData.GetCurrentUser();
                }
                if (_user == null)
                {
                    return;
                }
                try
                {
                    vesselOrderLists = await VMService.DataService.PurchasingDataserviceAPI.GetSuperintendentVesselOrderSummary(
                        new GetSuperintendentVesselSummaryRequest
                        {
                            UserId = _user.UserId.ToString(),
                            PurchaseOrderStatus = statuses,
                            OrderType = _orderType,
                            VesselIds = VesselFilters,
                            SuperintendentUserIds = SuperintendentFilters
                        }, token);
                }
                catch (OperationCanceledException) { }
            }

            // New wrappers are created on every refresh, so memo flags and positions from an
            // earlier refresh are not carried over.
            if (VesselOrders != null && vesselOrderLists != null)
            {
                VesselOrders.Replace(vesselOrderLists.Select(CreateVesselOrderWrapper));
            }
            // Not awaited; the request is built from the wrappers just placed in VesselOrders, one
            // per wrapper, pairing vessel and accounting company.
            _ = CheckMemoCounts(VesselOrders?.Select(x => new VesselMemoRequest
            {
                VesselId = x.Entity.VesId,
                AccountingCompanyId = x.Entity.CoyId
            }).ToList(), token);

            if (ShowVesselPosition)
            {
                // Duplicate vessel ids are dropped so each vessel's position is requested once.
                _ = GetVesselPosition(VesselOrders?.Select(x => x.Entity.VesId).Distinct().ToList(), token);
            }

        }

        /// <summary>
        /// Mark all buyer's vessels with an open memo (Not reviewed yet)
        /// </summary>
        /// <param name="cancelToken">The cancel Token.</param>
        private async Task CheckMemoCounts(List<VesselMemoRequest> memoRequests, CancellationToken cancelToken)
        {
            List<VesselMemoSummary> memoDetails = new List<VesselMemoSummary>();
            // With no vessels the service is not called and no flags change.
            if (memoRequests != null && memoRequests.Any())
            {
                try
                {
                    memoDetails = await VMService.DataService.PurchasingDataserviceAPI.GetVesselMemoSummary(new GetVesselMemoSummaryRequest
                    {
                        MemoRequest = memoRequests
                    }, cancelToken);
                }
                catch (OperationCanceledException) { }
            }

            if (VesselOrders != null && memoDetails != null)
            {
                foreach (var memoDetail in memoDetails)
                {
                    // Matches on both vessel and accounting company, since one vessel can appear
                    // once per company.
                    var vesselOrder = VesselOrders.Where(x => x.Entity.VesId == memoDetail.VesselId && x.Entity.CoyId == memoDetail.AccountingCompanyId).FirstOrDefault();
                    if (vesselOrder != null)
                    {
                        // A count of 0 clears the flag, any count above 0, say 2, sets it; vessels
                        // missing from the reply keep their current value.
                        vesselOrder.IsMemos = memoDetail.MemosCount > 0;
                    }
                }
            }
        }

        /// <summary>
        /// Updates the current position for the vessel.
        /// </summary>
        /// <param name="cancelToken">The cancel Token.</param>
        private async Task GetVesselPosition(List<string> vesselIds, CancellationToken cancelToken)
        {
            List<VesselPosition> positions = new List<VesselPosition>();
            try
            {
                // If cancelled, positions stays empty and no wrapper is touched.
                positions = await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(vesselIds.ToArray(), cancelToken);
            }
            catch (OperationCanceledException) { }

            if (VesselOrders != null && positions != null)
            {
                foreach (var position in positions)
                {
                    // Matched on vessel id alone, unlike the memo lookup, which also compares the
                    // company.
                    var vesselOrder = VesselOrders.FirstOrDefault(x => Equals(x.Entity.VesId, position.VesId));
                    if (vesselOrder != null)
                    {
                        vesselOrder.Position = new VesselPositionViewModel(position, NavigationContext);
                    }
                }
            }
        }

        #endregion

        #region HELPER METHODS

        /// <summary>
        /// An async method to Initialize the Order Types dropdown which contains all the Different Order Types that has been configured in Enum
        /// </summary>
        /// <returns></returns>
        private async Task InitializeOrderType()
        {
            //setting the default size to 3 , since we have a total of 3 types configured.
            OrderTypeList = new List<LookupViewModel>(3);
            // Called before the user lookup, whose await is bracketed by the busy indicator.
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();

            // The All Types entry is added first, but the sort below moves it to its alphabetical
            // place among the enum descriptions.
            OrderTypeList.Add(new LookupViewModel(new Lookup { Identifier = "All Types", Description = "All Types" }, NavigationContext));
            var orderTypes = EnumsHelper.GetValues<PurchaseOrderType>();
            if (orderTypes != null && orderTypes.Any())
            {
                OrderTypeList.AddRange(orderTypes.Select(x => new LookupViewModel(new Lookup { Identifier = EnumsHelper.GetKeyValue(x), Description = EnumsHelper.GetDescription(x) }, NavigationContext)));
                // Replacing the list through the property raises one change notification with the
                // final sorted order.
                OrderTypeList = OrderTypeList.OrderBy(x => x.Description).ToList();
            }
            // Setting this runs the setter, which fills _orderType with every order type and
            // starts the widget's first refresh.
            SelectedOrderType = OrderTypeList.Where(x => x.Identifier == "All Types").FirstOrDefault();
        }

        /// <summary>
        /// Wraps a vessel order summary for display.
        /// </summary>
        private BuyerVesselsOrderSummaryViewModelWrapper CreateVesselOrderWrapper(BuyerVesselsOrderSummary x) => new BuyerVesselsOrderSummaryViewModelWrapper(x, _orderType, NavigationContext, default(VesselOverdueOrderSummary));

        #endregion

        #region DISPOSE

        /// <summary>
        /// Disposes of all references
        /// </summary>
        public override void Cleanup()
        {
            // Setting Summary through the property raises a change notification.
            if (Summary != null)
            {
                Summary.Cleanup();
                Summary = null;
            }
            if (VesselOrders != null)
            {
                VesselOrders.Cleanup();
                // Only the field is cleared, so no change notification is raised for VesselOrders.
                _vesselOrders = null;
            }
            if (OrderTypeList != null)
            {
                foreach (var item in OrderTypeList)
                    item.Cleanup();

                OrderTypeList.Clear();
                // OrderTypeList must be null before SelectedOrderType is cleared; otherwise the
                // setter's null branch would select All Types again and start a refresh.
                OrderTypeList = null;
            }
            if (SelectedOrderType != null)
            {
                SelectedOrderType.Cleanup();
                // With OrderTypeList already null, the setter's null branch skips the reset and
                // returns.
                SelectedOrderType = null;
            }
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

        #endregion

        /// <summary>
        /// The vessels and superintendents the widget is narrowed to; null asks for all of them.
        /// </summary>
        public List<string> VesselFilters { get; set; }

        /// <summary>
        /// Sent as SuperintendentUserIds in each summary request and read when Refresh runs, so a
        /// change takes effect on the next refresh.
        /// </summary>
        public List<string> SuperintendentFilters { get; set; }

        /// <summary>
        /// Whether the vessels' current positions are loaded with the orders.
        /// </summary>
        public bool ShowVesselPosition { get; set; } = true;
    }
}
