/*
 * Builds the tracking timeline for one purchase order and exposes it as OrderTrackList. Refresh is
 * the entry point. It clears the previous rows and copies the order's status, stage, company id
 * and number into fields. It then fetches the tracker detail and the delivery history from the
 * purchasing data service and checks whether order authorisation is pending. Finally it assembles
 * a list of OrderStatus rows, and SetData and SetCurrentStage number that list and give each row a
 * TrackerStatus. The tracker detail must be fetched first, because the delivery-history step reads
 * the order date from the OrderTrackerData that step stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    /// <summary>
    /// View Model class for the order tracking detail.
    /// </summary>
    public class OrderTrackingDetailViewModel : BaseViewModel
    {
        #region Private Members

        /// <summary>
        /// The order tracker data.
        /// </summary>
        private OrderTrackerDetailViewModel _orderTrackerData;

        /// <summary>
        /// The order tracker list.
        /// </summary>
        private SpecialisedObservableCollection<OrderStatus> _orderTrackList;

        /// <summary>
        /// The purchase order status.
        /// </summary>
        private PurchaseOrderStatus? _orderStatus;

        /// <summary>
        /// The purchase order stage.
        /// </summary>
        private PurchaseOrderStage _orderStage;

        /// <summary>
        /// The delivery history.
        /// </summary>
        private List<OrderDeliveryDetailsViewModel> _deliveryHistory;

        /// <summary>
        /// The accounting company identifier.
        /// </summary>
        private string _accountingCompanyId;

        /// <summary>
        /// The order number.
        /// </summary>
        private string _orderNumber;
        #endregion Private Members

        #region Property

        /// <summary>
        /// Represent the OrderTracker Data
        /// </summary>
        public OrderTrackerDetailViewModel OrderTrackerData
        {
            // Written by GetVesselOrderTracker and Cleanup; read by GetDeliveryHistory and
            // SetupOrderTrackerDetail, which both rely on the value from the most recent fetch.
            get
            {
                return _orderTrackerData;
            }

            set
            {
                // Every Refresh that gets past the visibility check replaces this object.
                // GetVesselOrderTracker assigns a new view model even when the service returns
                // nothing, so the property is non-null after that call.
                Set(() => OrderTrackerData, ref _orderTrackerData, value);
            }
        }

        /// <summary>
        /// Represent the OrderTrack Data
        /// </summary>
        public SpecialisedObservableCollection<OrderStatus> OrderTrackList
        {
            // Holds the rows SetData appends. ResetProperties empties it at the start of each
            // Refresh, and Cleanup sets it to null.
            get
            {
                return _orderTrackList;
            }

            set
            {
                // The collection is normally created once in the constructor and then only cleared
                // and refilled, so bindings keep the same instance between refreshes.
                Set(() => OrderTrackList, ref _orderTrackList, value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether is visible.
        /// </summary>
        public bool IsVisible
        {
            // Derived from _orderStage and has no setter, so anything that changes the stage must
            // raise the change for IsVisible itself, as Refresh does.
            get { return _orderStage != PurchaseOrderStage.Closed; }
        }
        /// <summary>
        /// Set by Refresh or CheckOrderAuthorisationPending and read only when the AuthoriseOrder
        /// row is built, where it becomes that row's IsAuthOrdTrack flag.
        /// </summary>
        private bool _isOrderAuthorisationPending = false;

        #endregion Property

        /// <summary>
        /// Initializes a new instance of the <see cref="OrderTrackingDetailViewModel" /> class.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        public OrderTrackingDetailViewModel(INavigationContext context)
            : base(context)
        {
            // Created here so SetData can add rows without a null check on the first Refresh.
            OrderTrackList = new SpecialisedObservableCollection<OrderStatus>();
        }

        /// <summary>
        /// Refreshes the specified order.
        /// </summary>
        /// <param name="order">The order.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task Refresh(OrderItemViewModel order, CancellationToken token)
        {
            // Runs before the null check, so a null order still empties the timeline and cleans up
            // the previous tracker detail.
            ResetProperties();

            if (order != null)
            {
                // Assign data members to the local variables
                _orderStatus = order.OrderStatus;
                // Stage and status are stored before any await, because IsVisible, the
                // authorisation check and the row builder all read these fields rather than the
                // order argument.
                _orderStage = order.OrderStage;
                _accountingCompanyId = order.AccountingCompanyId;
                _orderNumber = order.OrderNumber;
                // IsVisible is computed, so this explicit notification is the only way bindings
                // learn that the stage changed.
                RaisePropertyChanged(() => IsVisible);

                // Closed orders and orders without a company id or order number skip both service
                // calls. OrderTrackerData then keeps whatever it held, and SetupOrderTrackerDetail
                // works from that.
                if (!string.IsNullOrWhiteSpace(order.AccountingCompanyId) && !string.IsNullOrWhiteSpace(order.OrderNumber) && IsVisible)
                {
                    //Get order track detail for order
                    await GetVesselOrderTracker(order.AccountingCompanyId, order.OrderNumber, token);

                    //Get Delivery History for the order
                    await GetDeliveryHistory(order.AccountingCompanyId, order.OrderNumber, token);
                }

                // Only Pending and InProgress orders are checked against the service; every other
                // stage clears the flag without a call.
                if (_orderStage == PurchaseOrderStage.Pending || _orderStage == PurchaseOrderStage.InProgress)
                {
                    // Awaited before SetupOrderTrackerDetail, so the AuthoriseOrder row sees the
                    // updated flag.
                    await CheckOrderAuthorisationPending(token);
                }
                else
                {
                    _isOrderAuthorisationPending = false;
                }

                // Runs even when the fetches were skipped; if OrderTrackerData is null it adds
                // nothing and the list stays empty.
                SetupOrderTrackerDetail();
            }
        }

        /// <summary>
        /// Asks the data service whether authorisation is outstanding and stores the answer in
        /// _isOrderAuthorisationPending. If the call is cancelled, the flag keeps its previous
        /// value.
        /// </summary>
        private async Task CheckOrderAuthorisationPending(CancellationToken token)
        {
            // With a blank company id or order number no call is made and the flag is left
            // unchanged.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                // Increments the busy count for the duration of the service call; the finally
                // block below undoes it.
                AddIsBusy();

                try
                {
                    // Other exceptions from the service are not caught here. They pass through the
                    // finally block and out to Refresh.
                    var purchasingPendingOrderAuthorisation = await VMService.DataService.PurchasingDataserviceAPI
              .CheckOrderAuthorisationPending(new CheckOrderAuthorisationPendingRequest() { AccountingCompanyId = _accountingCompanyId, OrderNumber = _orderNumber }, token);
                    PendingOrderAuthorisationDetail CurrentPendingOrderAuthorisationDetail = purchasingPendingOrderAuthorisation;

                    // True only for Pending or InProgress orders with a returned detail where at
                    // least one of the order-processed, client-required or client-processed flags
                    // is not false, or where the proforma flag is non-null. For example, all three
                    // flags false and proforma null gives false; client authorisation required set
                    // to true gives true.
                    bool isAuthbuttonVisible = (_orderStage == PurchaseOrderStage.Pending || _orderStage == PurchaseOrderStage.InProgress) &&
                CurrentPendingOrderAuthorisationDetail != null &&
            (
                !(CurrentPendingOrderAuthorisationDetail.IsOrderAuthorisationProcessed == false && CurrentPendingOrderAuthorisationDetail.IsClientAuthorisationRequired == false && CurrentPendingOrderAuthorisationDetail.IsClientAuthorisationProcessed == false) ||
                (CurrentPendingOrderAuthorisationDetail.IsProformaAuthorisationProcessed != null));

                    // Both branches write the field, so a successful call always replaces the
                    // previous answer.
                    if (isAuthbuttonVisible)
                    {
                        _isOrderAuthorisationPending = true;
                    }
                    else
                    {
                        _isOrderAuthorisationPending = false;
                    }
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    // This is in a finally block, so the busy count taken above is always
                    // balanced.
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Sets the data.
        /// </summary>
        /// <param name="statisticCollection">The statistic collection.</param>
        /// <param name="currentStats">The current stats.</param>
        public void SetData(List<OrderStatus> statisticCollection, string currentStats)
        {
            // x alternates the stripe and i numbers rows from 1. For three rows, AlterationCount
            // becomes 0, 1, 0 and StatusNumber becomes 1, 2, 3.
            bool x = false;
            int i = 1;
            // Rows are appended to whatever the list already holds. Refresh relies on
            // ResetProperties having emptied it first.
            foreach (var item in statisticCollection)
            {
                item.AlterationCount = x ? 1 : 0;
                // Overwrites any StatusNumber set while building the rows. The current stage
                // passed in was already chosen from the earlier numbers, because the argument is
                // evaluated before this loop runs.
                item.StatusNumber = i++;
                OrderTrackList.Add(item);
                x = !x;
            }

            // Stage marking runs after all rows are added, since it walks the whole list in order.
            SetCurrentStage(currentStats);
        }

        /// <summary>
        /// Sets the current stage.
        /// </summary>
        /// <param name="currentStats">The current stats.</param>
        private void SetCurrentStage(string currentStats)
        {
            // A null or blank current stage leaves every row's TrackerStatus as it was created.
            if (!string.IsNullOrWhiteSpace(currentStats))
            {
                if (OrderTrackList != null && OrderTrackList.Any())
                {
                    // Becomes true at the first matching row. Rows before it get Future, and
                    // non-matching rows after it get None.
                    bool isSetFuture = false;
                    foreach (var status in OrderTrackList)
                    {
                        // Matching is by the Status description text, not by StagePriority. Every
                        // row whose text equals currentStats is marked Present, including a repeat
                        // later in the list.
                        if (status.Status != currentStats)
                        {
                            if (isSetFuture)
                            {
                                status.TrackerStatus = TrackerStatus.None;
                            }
                            else
                            {
                                status.TrackerStatus = TrackerStatus.Future;
                            }
                        }
                        else
                        {
                            status.TrackerStatus = TrackerStatus.Present;
                            isSetFuture = true;
                            continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the vessel order tracker.
        /// </summary>
        /// <param name="accountingCompanyId">The accounting company identifier.</param>
        /// <param name="orderNumber">The order number.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task GetVesselOrderTracker(string accountingCompanyId, string orderNumber, CancellationToken token)
        {
            // Stays null when the call is cancelled, which leads to the empty view model below.
            EvraTo.Contracts.Custom.PlannedMaintenance.OrderTrackerDetail response = null;
            // Paired with RemoveIsBusy in the finally block, so the busy count is restored whether
            // the call succeeds, is cancelled or throws.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.PurchasingDataserviceAPI.GetOrderTrackerDetail(new GetOrderTrackerDetailRequest() { CoyId = accountingCompanyId, OrderNumber = orderNumber }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // An empty OrderTrackerDetailViewModel is still assigned when there is no response.
            // That keeps OrderTrackerData non-null for GetDeliveryHistory, which dereferences it
            // without a check.
            if (response != null)
            {
                OrderTrackerData = new OrderTrackerDetailViewModel(response, NavigationContext);
            }
            else
            {
                OrderTrackerData = new OrderTrackerDetailViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Gets the delivery history.
        /// </summary>
        /// <param name="accountingCompanyId">The accounting company identifier.</param>
        /// <param name="orderNumber">The order number.</param>
        /// <param name="cancelToken">The cancel token.</param>
        private async Task GetDeliveryHistory(string accountingCompanyId, string orderNumber, CancellationToken cancelToken)
        {
            // History is requested only once the order has an order date. Without one, the
            // timeline shows placeholder supplier rows instead and _deliveryHistory is not
            // touched.
            if (OrderTrackerData.OrderDate.HasValue)
            {
                List<OrderDeliveryDetails> deliveryHistory = null;

                // Unlike the tracker fetch, this call does not take a busy count.
                try
                {
                    deliveryHistory = await VMService.DataService.PurchasingDataserviceAPI
                    .GetOrderDeliveryHistory(new GetOrderDeliveryHistoryRequest()
                    {
                        AccountingCompanyId = accountingCompanyId,
                        OrderNumber = orderNumber
                    }, cancelToken);
                }
                catch (OperationCanceledException)
                { }

                // Runs even after a cancelled call, so cancelling drops the previously loaded
                // history rather than keeping stale entries.
                CleanUpDeliveryHistory();

                if (deliveryHistory != null && deliveryHistory.Any())
                {
                    // Each delivery record is wrapped in its own view model.
                    // CleanUpDeliveryHistory later calls Cleanup on each of them.
                    _deliveryHistory = deliveryHistory.Select(x => new OrderDeliveryDetailsViewModel(x, NavigationContext)).ToList();
                    // Marks only the final entry; the Any check above guarantees Last has an
                    // element.
                    _deliveryHistory.Last().IsLastIndex = true;
                }
            }
        }

        /// <summary>
        /// Sets the up order tracker detail.
        /// </summary>
        private void SetupOrderTrackerDetail()
        {
            // Builds the rows in display order: New, CreateOrder, ConvertRequestEnquiry,
            // EnquiryInProgress, QuoteAvailable, AuthoriseOrder, then the supplier rows, then one
            // closing row. Each row's StagePriority comes from the key value of its OrderTracker
            // member.
            if (OrderTrackerData != null)
            {
                List<OrderStatus> preStatus = new List<OrderStatus>();

                // LabelVisible is true when the step has a date or a person, so an undated step
                // done by a named user still shows its label.
                preStatus.Add(new OrderStatus(NavigationContext)
                {
                    Status = EnumsHelper.GetDescription(Common.Module.ViewModel.Data.Enumerations.OrderTracker.New),
                    StatusDate = OrderTrackerData.CreatedDate,
                    StatusBy = OrderTrackerData.CreatedBy,
                    StatusByLabel = !string.IsNullOrWhiteSpace(OrderTrackerData.CreatedBy) ? "By " : "",
                    StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.OrderTracker.New)),
                    LabelVisible = OrderTrackerData.CreatedDate.HasValue || !string.IsNullOrWhiteSpace(OrderTrackerData.CreatedBy)
                });

                preStatus.Add(new OrderStatus(NavigationContext)
                {
                    Status = EnumsHelper.GetDescription(Common.Module.ViewModel.Data.Enumerations.OrderTracker.CreateOrder),
                    StatusDate = _orderStatus == PurchaseOrderStatus.Cancelled ? (DateTime?)null : OrderTrackerData.RequestedDate,
                    StatusBy = OrderTrackerData.RequestedBy,
                    StatusByLabel = !string.IsNullOrWhiteSpace(OrderTrackerData.RequestedBy) ? "By " : "",
                    StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.OrderTracker.CreateOrder)),
                    LabelVisible = (_orderStatus == PurchaseOrderStatus.Cancelled ? (DateTime?)null : OrderTrackerData.RequestedDate).HasValue || !string.IsNullOrWhiteSpace(OrderTrackerData.RequestedBy),
                });

                preStatus.Add(new OrderStatus(NavigationContext)
                {
                    Status = EnumsHelper.GetDescription(Common.Module.ViewModel.Data.Enumerations.OrderTracker.ConvertRequestEnquiry),
                    StatusDate = OrderTrackerData.ConvertToEnquiryDate,
                    StatusBy = OrderTrackerData.ConvertToEnquiryBy,
                    StatusByLabel = !string.IsNullOrWhiteSpace(OrderTrackerData.ConvertToEnquiryBy) ? "By " : "",
                    StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.OrderTracker.ConvertRequestEnquiry)),
                    LabelVisible = OrderTrackerData.ConvertToEnquiryDate.HasValue || !string.IsNullOrWhiteSpace(OrderTrackerData.ConvertToEnquiryBy),
                });

                preStatus.Add(new OrderStatus(NavigationContext)
                {
                    Status = EnumsHelper.GetDescription(Common.Module.ViewModel.Data.Enumerations.OrderTracker.EnquiryInProgress),
                    StatusDate = OrderTrackerData.EnquiryInProgressDate,
                    StatusBy = OrderTrackerData.EnquiryInProgressBy,
                    StatusByLabel = !string.IsNullOrWhiteSpace(OrderTrackerData.EnquiryInProgressBy) ? "By " : "",
                    StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.OrderTracker.EnquiryInProgress)),
                    LabelVisible = OrderTrackerData.EnquiryInProgressDate.HasValue || !string.IsNullOrWhiteSpace(OrderTrackerData.EnquiryInProgressBy)
                });

                preStatus.Add(new OrderStatus(NavigationContext)
                {
                    Status = EnumsHelper.GetDescription(Common.Module.ViewModel.Data.Enumerations.OrderTracker.QuoteAvailable),
                    StatusDate = OrderTrackerData.QuoteAvailableDate,
                    StatusBy = OrderTrackerData.QuoteAvailableBy,
                    StatusByLabel = !string.IsNullOrWhiteSpace(OrderTrackerData.QuoteAvailableBy) ? "By " : "",
                    StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.OrderTracker.QuoteAvailable)),
                    LabelVisible = OrderTrackerData.QuoteAvailableDate.HasValue || !string.IsNullOrWhiteSpace(OrderTrackerData.QuoteAvailableBy),
                });

                preStatus.Add(new OrderStatus(NavigationContext)
                {
                    Status = EnumsHelper.GetDescription(Common.Module.ViewModel.Data.Enumerations.OrderTracker.AuthoriseOrder),
                    StatusDate = OrderTrackerData.AuthoriseDate,
                    StatusBy = OrderTrackerData.AuthoriseBy,
                    StatusByLabel = !string.IsNullOrWhiteSpace(OrderTrackerData.AuthoriseBy) ? "By " : "",
                    StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.OrderTracker.AuthoriseOrder)),
                    LabelVisible = OrderTrackerData.AuthoriseDate.HasValue || !string.IsNullOrWhiteSpace(OrderTrackerData.AuthoriseBy),
                    IsAuthOrdTrack = _isOrderAuthorisationPending == true ? true : false
                });

                // Without an order date, the two supplier steps are added as bare rows with no
                // date or person, so they can never be chosen as the current stage.
                if (OrderTrackerData.OrderDate == null)
                {
                    preStatus.Add(new OrderStatus(NavigationContext)
                    {
                        Status = EnumsHelper.GetDescription(Common.Module.ViewModel.Data.Enumerations.OrderTracker.OrderToSuppliers),
                        StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.OrderTracker.OrderToSuppliers))
                    });

                    preStatus.Add(new OrderStatus(NavigationContext)
                    {
                        Status = EnumsHelper.GetDescription(Common.Module.ViewModel.Data.Enumerations.OrderTracker.OrderedToSuppliers),
                        StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.OrderTracker.OrderedToSuppliers))
                    });
                }
                else
                {
                    preStatus.Add(new OrderStatus(NavigationContext)
                    {
                        Status = EnumsHelper.GetDescription(Common.Module.ViewModel.Data.Enumerations.OrderTracker.OrderToSuppliers),
                        StatusDate = OrderTrackerData.OrderDate,
                        StatusBy = OrderTrackerData.OrderedBy,
                        StatusByLabel = !string.IsNullOrWhiteSpace(OrderTrackerData.OrderedBy) ? "By " : "",
                        StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.OrderTracker.OrderToSuppliers)),
                        LabelVisible = OrderTrackerData.OrderDate.HasValue || !string.IsNullOrWhiteSpace(OrderTrackerData.OrderedBy),
                    });

                    // Numbers the delivery rows from 0 and leaves i at the row count. With two
                    // deliveries, the rows get 0 and 1 and the due-for-delivery row below gets 2.
                    int i = 0;
                    if (_deliveryHistory != null)
                    {
                        foreach (var history in _deliveryHistory)
                        {
                            preStatus.Add(new OrderStatus(NavigationContext)
                            {
                                Status = history.CompanyType != null ? EnumsHelper.GetDescription(history.CompanyType.Value) : "",
                                StatusBy = !string.IsNullOrWhiteSpace(history.CompanyName) ? history.CompanyName : "",
                                StatusDate = history.ReceivedDate.HasValue ? history.ReceivedDate : history.ExpectedDate,
                                StatusDateLabel = history.ReceivedDate.HasValue ? "Received Date" : (history.ExpectedDate.HasValue ? "Expected Date" : ""),
                                StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.OrderTracker.OrderedToSuppliers)),
                                StatusNumber = i++,
                                SubStatus = history,
                                LabelVisible = (history.ReceivedDate.HasValue ? history.ReceivedDate : history.ExpectedDate).HasValue || !string.IsNullOrWhiteSpace(history.CompanyName)
                            });
                        }
                    }

                    // Comes after every delivery row and carries the highest StatusNumber among
                    // rows of this priority. When it has a due date, it wins the current-stage
                    // choice over dated delivery rows.
                    preStatus.Add(new OrderStatus(NavigationContext)
                    {
                        Status = EnumsHelper.GetDescription(Common.Module.ViewModel.Data.Enumerations.OrderTracker.OrderedToSuppliers),
                        StatusDate = OrderTrackerData.DueForDeliveryDate,
                        StatusBy = OrderTrackerData.ExpectedDeliveryBy,
                        StatusByLabel = !string.IsNullOrWhiteSpace(OrderTrackerData.ExpectedDeliveryBy) ? "By " : "",
                        StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.OrderTracker.OrderedToSuppliers)),
                        StatusNumber = i,
                        LabelVisible = OrderTrackerData.DueForDeliveryDate.HasValue || !string.IsNullOrWhiteSpace(OrderTrackerData.ExpectedDeliveryBy),
                    });
                }

                // Exactly one closing row is added. Closed orders get OrderClosed; any other
                // status gets OrderCancelled, which is dated only when the status is
                // OrderCancelled.
                if (_orderStatus == PurchaseOrderStatus.Closed)
                {
                    preStatus.Add(new OrderStatus(NavigationContext)
                    {
                        Status = EnumsHelper.GetDescription(Common.Module.ViewModel.Data.Enumerations.OrderTracker.OrderClosed),
                        StatusDate = _orderStatus == PurchaseOrderStatus.Closed ? OrderTrackerData.ReceivedDate : (DateTime?)null,
                        StatusBy = OrderTrackerData.ClosedBy,
                        StatusByLabel = !string.IsNullOrWhiteSpace(OrderTrackerData.ClosedBy) ? "By " : "",
                        StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.OrderTracker.OrderClosed)),
                        LabelVisible = (_orderStatus == PurchaseOrderStatus.Closed ? OrderTrackerData.ReceivedDate : (DateTime?)null).HasValue || !string.IsNullOrWhiteSpace(OrderTrackerData.ClosedBy),
                    });
                }
                else
                {
                    preStatus.Add(new OrderStatus(NavigationContext)
                    {
                        Status = EnumsHelper.GetDescription(Common.Module.ViewModel.Data.Enumerations.OrderTracker.OrderCancelled),
                        StatusDate = _orderStatus == PurchaseOrderStatus.OrderCancelled ? OrderTrackerData.ReceivedDate : (DateTime?)null,
                        StatusBy = OrderTrackerData.ClosedBy,
                        StatusByLabel = !string.IsNullOrWhiteSpace(OrderTrackerData.ClosedBy) ? "By " : "",
                        StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.OrderTracker.OrderCancelled)),
                        LabelVisible = (_orderStatus == PurchaseOrderStatus.OrderCancelled ? OrderTrackerData.ReceivedDate : (DateTime?)null).HasValue || !string.IsNullOrWhiteSpace(OrderTrackerData.ClosedBy),
                    });
                }

                // The current stage is the description of the dated row with the highest
                // StagePriority, then the highest StatusNumber, then the latest date; it is null
                // when no row has a date. For example, with a dated delivery row numbered 1 and an
                // undated due row, the delivery row is chosen.
                SetData(preStatus, preStatus.Where(z => z.StatusDate.HasValue).OrderByDescending(x => x.StagePriority).ThenByDescending(x => x.StatusNumber).ThenByDescending(x => x.StatusDate).Select(y => y.Status).FirstOrDefault());
            }
        }

        /// <summary>
        /// Empties the timeline and releases the tracker detail. OrderTrackerData is cleaned up but
        /// not set to null here, unlike in Cleanup.
        /// </summary>
        private void ResetProperties()
        {
            if (OrderTrackList != null)
            {
                // Each row is cleaned up before the list is cleared, since clearing alone would
                // leave the rows' own cleanup undone.
                OrderTrackList.Cleanup();
                OrderTrackList.Clear();
            }
            if (OrderTrackerData != null)
            {
                OrderTrackerData.Cleanup();
            }
        }

        /// <summary>
        /// Tears the view model down for good: it resets, then drops both property references, and
        /// only then hands over to the base class.
        /// </summary>
        public override void Cleanup()
        {
            // Runs before the properties are nulled, because ResetProperties needs the current
            // instances to clean them up.
            ResetProperties();
            OrderTrackerData = null;
            OrderTrackList = null;
            base.Cleanup();
        }

        /// <summary>
        /// Cleans up delivery history.
        /// </summary>
        private void CleanUpDeliveryHistory()
        {
            // Cleans up each wrapper and then empties the list. The list object itself is kept,
            // and GetDeliveryHistory replaces it when new history arrives.
            if (_deliveryHistory != null)
            {
                _deliveryHistory.ForEach(x => x.Cleanup());
                _deliveryHistory.Clear();
            }
        }
    }
}
