/*
 * Drives a dashboard widget listing the vessels of one buyer whose posted purchase orders are
 * still outstanding, filtered by purchase order type. Construction starts an unawaited load of the
 * current user and of the order type choices. These are All Types plus each PurchaseOrderType,
 * sorted by description, and the load may also pick a default choice. Setting SelectedOrderType
 * turns the choice into the _orderType list and triggers a refresh. Refresh(token) fetches the
 * vessel summaries, rebuilds VesselOrders and Summary, then fills in memo flags, next supply dates
 * and positions through three further service calls. Cleanup releases the lists and the selection
 * in an order that keeps the setter from reselecting.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using System.Windows.Threading;
using System.ComponentModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview
{
    /// <summary>
    /// Dashboard Widget
    /// </summary>
    public class BuyerOutstandingOrdersWidgetViewModel : BaseWidgetViewModel
    {
        private string _buyerId;
        private readonly string _buyerName;
        private SummaryMenuItem _summary;
        /// <summary>
        /// Rebuilt on every refresh that returns data; the follow-up lookups read this field afresh
        /// and null-check it before touching rows.
        /// </summary>
        private SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> _vesselOrders = null;
        private List<LookupViewModel> _orderTypeList;
        private LookupViewModel _selectedOrderType;
        /// <summary>
        /// The order types sent to the service; the setter clears and refills this one instance,
        /// and refresh passes the same reference to Summary and to each row wrapper.
        /// </summary>
        private List<PurchaseOrderType> _orderType;
        /// <summary>
        /// Loaded once in InitializeOrderType; when no buyer id was given its UserId is the buyer
        /// queried, and its primary role picks the default order type.
        /// </summary>
        private User _user;


        /// <summary>
        /// Property for Buyer Id
        /// </summary>
        public string BuyerId
        {
            get { return _buyerId; }
        }

        /// <summary>
        /// Property for Buyer Name
        /// </summary>
        public string BuyerName
        {
            get { return _buyerName; }
        }

        /// <summary>
        /// Property for Summary Menu Item
        /// </summary>
        public SummaryMenuItem Summary
        {
            get { return _summary; }
            set { this.Set(() => this.Summary, ref _summary, value); }
        }

        /// <summary>
        /// Property for Vessel Orders
        /// </summary>
        public SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> VesselOrders
        {
            get { return _vesselOrders; }
            set { this.Set(() => this.VesselOrders, ref _vesselOrders, value); }
        }

        /// <summary>
        /// Order Type List
        /// </summary>
        public List<LookupViewModel> OrderTypeList
        {
            get { return _orderTypeList; }
            set { this.Set(() => this.OrderTypeList, ref _orderTypeList, value); }
        }

        /// <summary>
        /// Selected Order Type
        /// </summary>
        public LookupViewModel SelectedOrderType
        {
            get { return _selectedOrderType; }
            set
            {
                // Nothing below runs unless Set reports a change, so assigning the lookup already
                // selected triggers no refresh.
                if (this.Set(() => this.SelectedOrderType, ref _selectedOrderType, value))
                {
                    if (this.SelectedOrderType != null)
                    {
                        // Created on first use and afterwards cleared in place rather than
                        // replaced.
                        if (_orderType == null)
                        {
                            _orderType = new List<PurchaseOrderType>(3);
                        }
                        else
                        {
                            _orderType.Clear();
                        }
                        // All Types maps to every PurchaseOrderType value, so the request names
                        // the full set of types.
                        if (this.SelectedOrderType.Identifier.Equals("All Types"))
                        {
                            var orderTypes = EnumsHelper.GetValues<PurchaseOrderType>();
                            if (orderTypes != null && orderTypes.Any())
                            {
                                _orderType.AddRange(orderTypes);
                            }
                        }
                        else
                        {
                            // A lookup is recognised by its Identifier matching an enum key, but
                            // the values added are those whose description equals the lookup's
                            // Description; for the Critical entry built in InitializeOrderType
                            // both come from the same value, giving the filter [Critical].
                            if (EnumsHelper.GetValues<PurchaseOrderType>().Any(x => EnumsHelper.GetKeyValue<PurchaseOrderType>(x).Equals(this.SelectedOrderType.Identifier)))
                            {
                                _orderType.AddRange(EnumsHelper.GetValues<PurchaseOrderType>().Where(x => EnumsHelper.GetDescription(x).Equals(this.SelectedOrderType.Description)));
                            }
                            else
                            {
                                // An identifier matching no enum key falls back to a filter of
                                // Regular orders alone.
                                _orderType.Add(PurchaseOrderType.Regular);
                            }
                        }
                        this.Refresh();
                    }
                    else
                    {
                        // Clearing the selection while choices exist resets it to All Types; that
                        // assignment re-enters this setter, rebuilding the filter and refreshing.
                        if (OrderTypeList != null)
                        {
                            this.SelectedOrderType = this.OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
                        }
                    }
                }
            }
        }

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public BuyerOutstandingOrdersWidgetViewModel()
            : base("BuyerOutstandingOrdersWidgetView", "Buyer Orders Outstanding", "Purchasing", "BuyersOverviewView")
        {
            // The summary item is built for the OrderPosted status; Refresh hands it each fetched
            // result.
            _summary = new SummaryMenuItem(PurchaseOrderStatusTypes.OrderPosted);
            // Started without awaiting, so the choices and default selection arrive only after the
            // user lookup completes, possibly after the constructor has returned.
            var t = this.InitializeOrderType();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public BuyerOutstandingOrdersWidgetViewModel(string buyerId, string buyerName, LookupViewModel selectedOrderType)
            : base("BuyerOutstandingOrdersWidgetView", "Buyer Orders Outstanding", "Purchasing", "BuyersOverviewView")
        {
            _buyerId = buyerId;
            _buyerName = buyerName;
            _summary = new SummaryMenuItem(PurchaseOrderStatusTypes.OrderPosted);
            var t = this.InitializeOrderType();
            // With a non-blank buyer id, InitializeOrderType makes no selection of its own, so
            // this caller-supplied choice stands and its setter issues the first refresh.
            this.SelectedOrderType = selectedOrderType;
        }

        #endregion

        /// <summary>
        /// Initialize Order Type
        /// </summary>
        private async Task InitializeOrderType()
        {
            // Assigned before the first await, so the list already exists when the constructor
            // returns; it is replaced by a sorted copy below.
            OrderTypeList = new List<LookupViewModel>(3);
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Only cancellation is caught; _user then stays null, which leads to the non-admin
                // default and, without a buyer id, to the blank id being sent.
                this._user = await this.VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();

            // The All Types entry uses the same text for Identifier and Description; the setter
            // and the default selection look it up by that Identifier.
            OrderTypeList.Add(new LookupViewModel(new Lookup
            {
                Identifier = "All Types",
                Description = "All Types"
            }, NavigationContext));

            var orderTypes = EnumsHelper.GetValues<PurchaseOrderType>();
            if (orderTypes != null && orderTypes.Any())
            {
                OrderTypeList.AddRange(orderTypes.Select(x => new LookupViewModel(new Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue(x),
                    Description = EnumsHelper.GetDescription(x)
                }, NavigationContext)));

                // Sorting replaces the list through the property; All Types is ordered among the
                // rest by its description.
                OrderTypeList = OrderTypeList.OrderBy(x => x.Description).ToList();
            }

            // A default is chosen only for the widget without a buyer: users whose primary role is
            // Admin start on Critical, everyone else on All Types, and either assignment goes
            // through the setter, so the first refresh follows the user lookup.
            if (string.IsNullOrWhiteSpace(_buyerId))
            {
                if (this._user != null && this._user.PrimaryRole != null && this._user.PrimaryRole.RoleId.Equals(EnumsHelper.GetKeyValue(UserSecurityRole.Admin)))
                {
                    this.SelectedOrderType = OrderTypeList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(PurchaseOrderType.Critical)).FirstOrDefault();
                }
                else
                {
                    this.SelectedOrderType = OrderTypeList.Where(x => x.Identifier == "All Types").FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Loads the vessels with posted orders still outstanding of the buyer (the current user
        /// when no buyer id was given) for the selected order types, then their memo flags, next
        /// supply dates and positions.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            List<BuyerVesselsOrderSummary> vesselOrderSummary = null;
            try
            {
                // The buyer is the given id, or the current user's id when none was given; only
                // orders in transmission, transmitted or confirmed are requested.
                vesselOrderSummary = await this.VMService.DataService.PurchasingDataserviceAPI.GetBuyerVesselOrderSummary(
                    new GetBuyerVesselOrderSummaryRequest
                    {
                        BuyerId = string.IsNullOrWhiteSpace(this._buyerId) && this._user != null ? this._user.UserId : this._buyerId,
                        RequiredStatusCodes = new[] { PurchaseOrderStatus.InTransmit, PurchaseOrderStatus.Transmitted, PurchaseOrderStatus.Confirmed },
                        OrderTypes = this._orderType
                    }, token);
            }
            catch (OperationCanceledException) { }

            // A cancelled call leaves the shown vessels and counts as they were.
            if (vesselOrderSummary != null)
            {
                // Summary receives the raw buyer id, which is blank for the current-user widget,
                // together with the shared order type list.
                this.Summary?.UpdateItems(vesselOrderSummary, this._buyerId, this._orderType);
                // The old rows are cleaned up before being replaced by wrappers around the new
                // summaries.
                this.VesselOrders?.Cleanup();
                this.VesselOrders = new SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper>(this.NavigationContext, vesselOrderSummary.Select(x => new BuyerVesselsOrderSummaryViewModelWrapper(x, this._orderType, this.NavigationContext, null)));
                // The three follow-ups run one after another with the same token, each built from
                // the new rows: memos and supply dates keyed by vessel and company, positions by
                // distinct vessel id.
                await this.CheckMemoCounts(this.VesselOrders.Select(x => new VesselMemoRequest { VesselId = x.Entity.VesId, AccountingCompanyId = x.Entity.CoyId }).ToList(), token);
                await this.GetSupplierNextDate(this.VesselOrders.Select(x => new VesselCoyDetails { VesselId = x.Entity.VesId, CoyId = x.Entity.CoyId }).ToList(), token);
                await this.GetVesselPosition(this.VesselOrders.Select(x => x.Entity.VesId).Distinct().ToList(), token);
            }
        }

        /// <summary>
        /// Sets IsMemos on the row matching each memo summary's vessel and accounting company, true
        /// when MemosCount is above zero; rows without a matching summary keep their flag, and an
        /// empty request list makes no call.
        /// </summary>
        private async Task CheckMemoCounts(List<VesselMemoRequest> memoRequests, CancellationToken cancelToken)
        {
            if (memoRequests != null && memoRequests.Any())
            {
                List<VesselMemoSummary> memoDetails = null;
                try
                {
                    memoDetails = await this.VMService.DataService.PurchasingDataserviceAPI.GetVesselMemoSummary(new GetVesselMemoSummaryRequest { MemoRequest = memoRequests }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                if (this.VesselOrders != null && memoDetails != null && memoDetails.Any())
                {
                    foreach (var memoDetail in memoDetails)
                    {
                        var vesselOrder = this.VesselOrders.Where(x => x.Entity.VesId == memoDetail.VesselId && x.Entity.CoyId == memoDetail.AccountingCompanyId).FirstOrDefault();

                        if (vesselOrder != null)
                            vesselOrder.IsMemos = memoDetail.MemosCount > 0;
                    }

                }

            }
        }

        /// <summary>
        /// Gets vessel supplier next dates.
        /// </summary>
        /// <param name="vesselCoyDetails">Vessel Compnay Details</param>
        /// <param name="cancelToken">Cancellation Token</param>
        private async Task GetSupplierNextDate(List<VesselCoyDetails> vesselCoyDetails, CancellationToken cancelToken)
        {
            // An empty list makes no call; the busy indicator is lowered in finally, so it is
            // cleared however the request ends.
            List<VesselCoyDetails> response = null;
            if (vesselCoyDetails != null && vesselCoyDetails.Any())
            {
                this.AddIsBusy();
                try
                {
                    response = await this.VMService.DataService.SSVesselPurchasingAPI.GetVesselsNextSupplyDate(vesselCoyDetails, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                if (this.VesselOrders != null && response != null && response.Any())
                {
                    // Without global settings the threshold is zero, so only a supply date of
                    // today or earlier marks a row as close.
                    var supplyScheduleDay = this.VMService.ModuleService.GlobalSettings != null ? this.VMService.ModuleService.GlobalSettings.SupplyScheduleDays : 0;
                    foreach (var VesselOrder in this.VesselOrders)
                    {
                        // Every row is hidden first, so a vessel missing from the response shows
                        // no next date rather than an earlier one.
                        VesselOrder.IsNextSupplyDateVisible = false;
                        var supplyDateDetails = response.FirstOrDefault(x => ((x.VesselId == VesselOrder.VesId)
                                                                                && (x.CoyId == VesselOrder.CoyId)));
                        if (supplyDateDetails != null)
                        {
                            VesselOrder.IsNextSupplyDateVisible = true;
                            VesselOrder.NextDate = supplyDateDetails.NextSupplyDate;
                            // Whole days between the supply date and today, both cut to midnight:
                            // a date on the 10th seen on the 7th gives 3, and a past date gives a
                            // negative count.
                            VesselOrder.DaysRemaining = Convert.ToInt16(
                                                            (
                                                                (
                                                                    supplyDateDetails.NextSupplyDate.Date - DateTime.Now.Date
                                                                )
                                                                .TotalDays
                                                            )
                                                        );
                            // With SupplyScheduleDays of 5, the 3 days above mark the row as
                            // close, while 6 days would not.
                            VesselOrder.IsNextSuppyDateClose = (VesselOrder.DaysRemaining <= supplyScheduleDay);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fetches current positions for the given vessel ids and attaches a view model to the
        /// first row of each returned vessel, so only one row per vessel receives a position;
        /// positions for vessels not shown are ignored.
        /// </summary>
        private async Task GetVesselPosition(List<string> vesselIds, CancellationToken cancelToken)
        {
            List<VesselPosition> positions = null;
            try
            {
                positions = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(vesselIds.ToArray(), cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            if (this.VesselOrders != null && positions != null
                    && positions.Any())
            {
                foreach (var position in positions)
                {
                    // object.Equals compares the two ids without failing when either is null.
                    var vesselOrder = this.VesselOrders.Where(x => object.Equals(x.Entity.VesId, position.VesId)).FirstOrDefault();
                    if (vesselOrder != null)
                    {
                        vesselOrder.Position = new VesselPositionViewModel(position, this.NavigationContext);
                    }
                }
            }
        }

        // <summary>
        // Cleanup
        // </summary>
        public override void Cleanup()
        {
            // The backing field is nulled directly, so no change notification is raised for
            // VesselOrders, unlike Summary below.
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

            // OrderTypeList is nulled before SelectedOrderType, so assigning null to the selection
            // reaches the setter's reset branch with no list and neither re-selects All Types nor
            // refreshes.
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
