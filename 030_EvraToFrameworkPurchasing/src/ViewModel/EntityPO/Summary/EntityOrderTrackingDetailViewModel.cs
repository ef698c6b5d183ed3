/*
 * Builds a step-by-step tracking timeline for one purchase order. Refresh takes the selected order
 * preview and remembers its status and stage keys. Unless the stage is Close, it asks the
 * purchasing data service for the tracker dates. A returned detail is wrapped in OrderTrackerData
 * and turned into a fixed sequence of OrderStatus steps. SetData then numbers those steps,
 * alternates a row flag and marks each step as passed, current or still ahead. ResetProperties
 * runs at the start of each refresh and again in Cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Threading.Tasks;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary
{
    public class EntityOrderTrackingDetailViewModel : BaseViewModel
    {
        #region Fields

        EntityOrderTrackerDetailViewModel _orderTrackerData;

        SpecialisedObservableCollection<OrderStatus> _orderTrackList;

        /// <summary>
        /// Order status key: it decides whether the Quotation step gets a date and whether the last
        /// step is Closed or Cancelled.
        /// </summary>
        string _psoId;

        string _eosId;
        #endregion Fields

        #region Properties

        public EntityOrderTrackerDetailViewModel OrderTrackerData
        {
            get { return _orderTrackerData; }
            set { this.Set(() => OrderTrackerData, ref _orderTrackerData, value); }
        }

        public SpecialisedObservableCollection<OrderStatus> OrderTrackList
        {
            get { return _orderTrackList; }
            set { this.Set(() => OrderTrackList, ref _orderTrackList, value); }
        }

        /// <summary>
        /// True for every stage except Close, including a null _eosId. It is computed from a field
        /// rather than set through Set, so Refresh raises its change explicitly.
        /// </summary>
        public bool IsVisible
        {
            get { return _eosId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Close); }
        }
        #endregion Properties

        #region Constructors
        public EntityOrderTrackingDetailViewModel(INavigationContext context)
            : base(context)
        {
            OrderTrackList = new SpecialisedObservableCollection<OrderStatus>();
        }
        #endregion Constructors

        #region Interface

        /// <summary>
        /// A null order only runs ResetProperties. The data service is called only when the
        /// accounting company id and order number are non-blank and IsVisible holds, so an order in
        /// the Close stage gets no tracker data.
        /// </summary>
        public async System.Threading.Tasks.Task Refresh(EntityOrderPreviewViewModel order, CancellationToken token)
        {
            ResetProperties();
            if (order != null)
            {
                _psoId = order.PsoId;
                _eosId = order.EosId;
                this.RaisePropertyChanged(() => IsVisible);

                if (!string.IsNullOrWhiteSpace(order.AccountingCompanyId) &&
                    !string.IsNullOrWhiteSpace(order.OrderNumber) &&
                    IsVisible)
                {
                    await GetVesselOrderTracker(order.AccountingCompanyId, order.OrderNumber, token);
                }
            }

        }

        /// <summary>
        /// Appends the steps in list order. StatusNumber counts up from 1 and AlterationCount
        /// alternates 0,1,0,1…, so the six steps from SetupOrderTrackerDetail get numbers 1–6 and
        /// flags 0,1,0,1,0,1.
        /// </summary>
        public void SetData(List<OrderStatus> statisticCollection, string currentStats)
        {
            bool alterCount = false;
            int iStatusNumber = 1;

            // Add Data
            foreach (var stats in statisticCollection)
            {
                stats.AlterationCount = alterCount ? 1 : 0;
                stats.StatusNumber = iStatusNumber++;
                OrderTrackList.Add(stats);
                alterCount = !alterCount;
            }

            // Set Current Stats
            SetCurrentStage(currentStats);

        }

        /// <summary>
        /// Walks the list once, comparing Status text by string equality. Steps before the first
        /// match become Inactive, each matching step becomes Current, and the other steps after it
        /// become None. For example, with the Authorised description: Requisitioned and Quotation
        /// become Inactive, Authorised becomes Current, and the last three become None. If nothing
        /// matches, all steps become Inactive. A blank currentStats leaves every TrackerStatus
        /// untouched.
        /// </summary>
        private void SetCurrentStage(string currentStats)
        {
            // Target Current Status
            if (!string.IsNullOrWhiteSpace(currentStats) &&
                OrderTrackList != null && OrderTrackList.Any())
            {
                bool isDone = false;
                foreach (var stat in OrderTrackList)
                {
                    if (stat.Status != currentStats)
                    {
                        if (isDone)
                        {
                            stat.TrackerStatus = TrackerStatus.None;
                        }
                        else
                        {
                            stat.TrackerStatus = TrackerStatus.Inactive;
                        }
                    }
                    else
                    {
                        stat.TrackerStatus = TrackerStatus.Current;
                        isDone = true;
                    }
                }

            }
        }

        #endregion Interface

        #region Data Services

        private async Task GetVesselOrderTracker(string accountingCompanyId, string orderNumber, CancellationToken token)
        {
            // Stays null if the call is cancelled, which leads to the empty-tracker branch below.
            EntityOrderTrackerDetail response = null;
            // RemoveIsBusy sits in finally, so the busy state is released on success, on
            // cancellation and when any other exception propagates to the caller.
            base.AddIsBusy();
            try
            {
                var request = new GetEntityOrderTrackerDetailRequest
                {
                    AccountingCompayId = accountingCompanyId,
                    OrderNumber = orderNumber,
                };
                response = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderTrackerDetail(request, token);
            }
            catch (OperationCanceledException)
            {
                //No handling needed
            }
            finally
            {
                base.RemoveIsBusy();
            }


            // With no detail, OrderTrackerData becomes an empty view model and no steps are built.
            if (response != null)
            {
                OrderTrackerData = new EntityOrderTrackerDetailViewModel(response, NavigationContext);
                SetupOrderTrackerDetail();
            }
            else
            {
                OrderTrackerData = new EntityOrderTrackerDetailViewModel(NavigationContext);
            }
        }
        #endregion Data Services

         /// <summary>
         /// Builds six steps in fixed order: Requisitioned, Quotation, Authorised, Ordered,
         /// DueForDelivery, then Closed or Cancelled. StagePriority is each OrderTracker key parsed
         /// by Convert.ToInt32, so those keys must be numeric strings.
         /// </summary>
         private void SetupOrderTrackerDetail()
        {
            if (OrderTrackerData != null)
            {
                var listStatus = new List<OrderStatus>();
                listStatus.Add(new OrderStatus(NavigationContext)
                {
                    Status = EnumsHelper.GetDescription(OrderTracker.Requisitoned),
                    StatusDate = OrderTrackerData.CreatedDate,
                    StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(OrderTracker.Requisitoned))
                });
                // Quotation carries RequestedDate for every status except AwaitingQuotation. In
                // that status it has no date, so it cannot become the current step.
                listStatus.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription(OrderTracker.Quotation), StatusDate = (_psoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.AwaitingQuotation) ? OrderTrackerData.RequestedDate : (DateTime?)null), StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(OrderTracker.Quotation)) });
                listStatus.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription(OrderTracker.Authorised), StatusDate = OrderTrackerData.AuthoriseDate, StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(OrderTracker.Authorised)) });
                // Without an OrderDate, both Ordered and DueForDelivery stay dateless even if a
                // due date exists.
                if (OrderTrackerData.OrderDate == null)
                {
                    listStatus.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription(OrderTracker.Ordered), StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(OrderTracker.Ordered)) });
                    listStatus.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription(OrderTracker.DueForDelivery), StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(OrderTracker.DueForDelivery)) });
                }
                else
                {
                    listStatus.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription(OrderTracker.Ordered), StatusDate = OrderTrackerData.OrderDate, StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(OrderTracker.Ordered)) });
                    listStatus.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription(OrderTracker.DueForDelivery), StatusDate = OrderTrackerData.DueForDeliveryDate, StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(OrderTracker.DueForDelivery)) });
                }

                // A closed order ends with Closed, dated by ReceivedDate. Otherwise the last step
                // is Cancelled, dated only when the status is Cancelled, so an open order's last
                // step has no date.
                if (_psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Closed))
                {
                    listStatus.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription(OrderTracker.Closed), StatusDate = (_psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Closed) ? OrderTrackerData.ReceivedDate : (DateTime?)null), StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(OrderTracker.Closed)) });
                }
                else
                {
                    listStatus.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription(OrderTracker.Cancelled), StatusDate = (_psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Cancelled) ? OrderTrackerData.ReceivedDate : (DateTime?)null), StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(OrderTracker.Cancelled)) });
                }

                // The current step is the dated step with the highest StagePriority. With no dated
                // step, null is passed and no TrackerStatus is set. For example, if only
                // CreatedDate and AuthoriseDate are set, Requisitioned and Authorised compete and
                // the one with the larger priority key wins.
                SetData(listStatus, listStatus.Where(z => z.StatusDate.HasValue)
                    .OrderByDescending(x => x.StagePriority).Select(y => y.Status).FirstOrDefault());
            }
        }

        /// <summary>
        /// Calls Cleanup on the existing list and tracker without replacing them. Both are
        /// null-checked because Cleanup sets their backing fields to null.
        /// </summary>
        private void ResetProperties()
        {
            if (OrderTrackList != null)
            {
                OrderTrackList.Cleanup();
            }
            if (OrderTrackerData != null)
            {
                OrderTrackerData.Cleanup();
            }

        }
        public override void Cleanup()
        {
            ResetProperties();
            // Once these are null, a later refresh that reaches SetData throws a
            // NullReferenceException at OrderTrackList.Add.
            _orderTrackerData = null;
            _orderTrackList = null;

            base.Cleanup();
        }

    }
}
