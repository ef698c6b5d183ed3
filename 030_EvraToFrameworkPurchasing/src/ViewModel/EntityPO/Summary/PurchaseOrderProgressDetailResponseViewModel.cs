/*
 * Builds the data for a progress bar that tracks one purchase order through its stages. Refresh
 * clears the previous state and fetches the order's progress detail by accounting company and
 * order number. A second lookup then replaces the user IDs on each stage with user names, and the
 * detail is turned into a fixed sequence of OrderStatus stages. SetData numbers those stages and
 * adds them to OrderTrackList, and SetCurrentStage marks each one as completed, current or not yet
 * reached. Both lookups pair AddIsBusy with RemoveIsBusy and treat cancellation as an empty
 * result.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.EntityPo;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using DomainModels = EvraTo.Framework.Common.Model;
using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using EnumTracker = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EntityViewModelBase = EvraTo.Framework.Common.Module.ViewModelBase.EntityPO;
using EntityOrderPreviewViewModel = EvraTo.Framework.Purchasing.ViewModel.EntityOrderPreviewViewModel;

#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary
{
    /// <summary>
    /// the Order Tracker information for the Purchase order related to progress bar
    /// </summary>
    public class PurchaseOrderProgressDetailResponseViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Status ID of the order last passed to Refresh; SetupOrderTrackerDetail compares it with
        /// the Authorised and Completed keys to choose and date the final stage.
        /// </summary>
        private string _psoId;

        /// <summary>
        /// Progress detail for the current order. GetUserDetailsAsync overwrites its "By" fields
        /// with user names before the stages are built from it.
        /// </summary>
        private EntityViewModelBase.PurchaseOrderProgressDetailResponseViewModel _orderTrackerData;

        /// <summary>
        /// Stages shown on the bar, in display order, with StatusNumber counting from 1.
        /// </summary>
        private SpecialisedObservableCollection<OrderStatus> _orderTrackList;

        #endregion

        /// <summary>
        /// Specifies the Order Tracker Data information for a Purchase Order
        /// </summary>
        public EntityViewModelBase.PurchaseOrderProgressDetailResponseViewModel OrderTrackerData
        {
            get { return _orderTrackerData; }
            set { Set(() => OrderTrackerData, ref _orderTrackerData, value); }
        }

        /// <summary>
        /// List contains the Order Tracker Data for Purchase Order
        /// </summary>
        public SpecialisedObservableCollection<OrderStatus> OrderTrackList
        {
            get { return _orderTrackList; }
            set { Set(() => OrderTrackList, ref _orderTrackList, value); }
        }


        #region Constructor

        #region Public Constructor

        public PurchaseOrderProgressDetailResponseViewModel(
          INavigationContext context) : base(context)
        {
            // Created here because SetData adds to this list without a null check.
            OrderTrackList = new SpecialisedObservableCollection<OrderStatus>();
        }

        #endregion


        #endregion


        public async Task Refresh(EntityOrderPreviewViewModel order, CancellationToken token)
        {
            // Empties the stage list before anything else, because SetData appends to it rather
            // than replacing it.
            ResetProperties();
            if (order is not null)
            {
                #region setup other data to display

                // Stored now because the final stage in SetupOrderTrackerDetail depends on it.
                _psoId = order.PsoId;

                #endregion

                #region Optimization

                // Both values are needed for the progress request. If either is blank, nothing is
                // fetched, but SetupOrderTrackerDetail still runs on whatever OrderTrackerData
                // already holds.
                if (!string.IsNullOrWhiteSpace(order.AccountingCompanyId) &&
                  !string.IsNullOrWhiteSpace(order.OrderNumber))
                {
                    // GetEntityOrderTracker assigns a new OrderTrackerData on every path,
                    // including failure and cancellation, so the null check below holds after this
                    // call.
                    await GetEntityOrderTracker(order.AccountingCompanyId, order.OrderNumber, token);

                    if (OrderTrackerData is not null)
                    {
                        // Collects the user IDs from all nine "By" fields and drops nulls and
                        // duplicates, so each ID is requested only once. For example, if CreatedBy
                        // and RequestedBy are both "u7", one "u7" is sent. Empty strings are not
                        // filtered out.
                        List<string> distinctUserIds = new List<string>()
                        {
                          OrderTrackerData.CreatedBy,
                          OrderTrackerData.RequestedBy,
                          OrderTrackerData.AuthoriseBy,
                          OrderTrackerData.OrderBy,
                          OrderTrackerData.DueForDeliveryBy,
                          OrderTrackerData.ReceivedBy,
                          OrderTrackerData.ConvertToEnquireBy,
                          OrderTrackerData.QuoteAvailableBy,
                          OrderTrackerData.EnquireInProgressBy,
                        }.Where(userId => userId is not null).Distinct().ToList();

                        // No token is passed here; GetUserDetailsAsync takes its own from
                        // GetCurrentCancellationToken.
                        await GetUserDetailsAsync(distinctUserIds);
                    }
                }

                #endregion

                // Runs even when the fetch was skipped; it does nothing only when OrderTrackerData
                // is null.
                SetupOrderTrackerDetail();
            }
        }

        #region Private Method

        /// <summary>
        ///Asyn Request to get Progress Bar response detail
        /// </summary>
        /// <param name="orderNumber">Order Number</param>
        /// <param name="accountingCompanyId">Accounting Company Id</param>
        #region EntityPurchaseOrderProgressResponse
        private async Task GetEntityOrderTracker(string accountingCompanyId, string orderNumber, CancellationToken token)
        {
            // Stays null when the request is cancelled, which leads to the empty detail object
            // below.
            PurchaseOrderProgressDetailResponse response = null;

            // Busy state is raised for the call and always lowered in finally. Only cancellation
            // is swallowed; any other exception propagates after RemoveIsBusy.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.PurchaseOrderAPI.GetEntityProgressBarDetail(accountingCompanyId, orderNumber, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response is not null)
            {
                // Wraps the API response so the stage fields are read from the view model.
                OrderTrackerData = new EntityViewModelBase.PurchaseOrderProgressDetailResponseViewModel(response, NavigationContext);
            }
            else
            {
                // With no response, an empty detail is built from the navigation context alone, so
                // later steps see null dates and users rather than a null object.
                OrderTrackerData = new EntityViewModelBase.PurchaseOrderProgressDetailResponseViewModel(NavigationContext);
            }
        }

        #endregion

        /// <summary>
        /// Retrieves the user details associated with a list of user IDs and updates the corresponding fields in the OrderTrackerData model.
        /// </summary>
        /// <param name="userId">The list of user IDs for which to retrieve user details.</param>
        #region UserDetails

        private async Task GetUserDetailsAsync(List<string> userId)
        {
            // The whole de-duplicated ID list goes out in one request.
            UserDetailRequest request = new UserDetailRequest { userIds = userId };

            List<UserDetailResponse> response = null;
            // This token comes from the view model, not from the token given to Refresh.
            CancellationToken token = GetCurrentCancellationToken();

            AddIsBusy();
            try
            {

                response = await VMService.DataService.SSSharedAPI.GetUserDetails(request, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Each "By" field is handled the same way: if a returned entry has a matching userId,
            // the field becomes that entry's userName; otherwise it is set to null. For example,
            // CreatedBy "u1" with a response entry {userId "u1", userName "A"} becomes "A", and an
            // ID with no match is cleared, which later hides its "By " label.
            if (response != null && response.Any(x => x.userId == OrderTrackerData.CreatedBy))
            {
                OrderTrackerData.CreatedBy = response.Where(x => x.userId == OrderTrackerData.CreatedBy).Select(x => x.userName).FirstOrDefault();
            }
            else
            {
                OrderTrackerData.CreatedBy = null;
            }
            if (response != null && response.Any(x => x.userId == OrderTrackerData.RequestedBy))
            {
                OrderTrackerData.RequestedBy = response.Where(x => x.userId == OrderTrackerData.RequestedBy).Select(x => x.userName).FirstOrDefault();
            }
            else
            {
                OrderTrackerData.RequestedBy = null;
            }
            if (response != null && response.Any(x => x.userId == OrderTrackerData.AuthoriseBy))
            {
                OrderTrackerData.AuthoriseBy = response.Where(x => x.userId == OrderTrackerData.AuthoriseBy).Select(x => x.userName).FirstOrDefault();
            }
            else
            {
                OrderTrackerData.AuthoriseBy = null;
            }
            if (response != null && response.Any(x => x.userId == OrderTrackerData.OrderBy))
            {
                OrderTrackerData.OrderBy = response.Where(x => x.userId == OrderTrackerData.OrderBy).Select(x => x.userName).FirstOrDefault();
            }
            else
            {
                OrderTrackerData.OrderBy = null;
            }
            if (response != null && response.Any(x => x.userId == OrderTrackerData.DueForDeliveryBy))
            {
                OrderTrackerData.DueForDeliveryBy = response.Where(x => x.userId == OrderTrackerData.DueForDeliveryBy).Select(x => x.userName).FirstOrDefault();
            }
            else
            {
                OrderTrackerData.DueForDeliveryBy = null;
            }
            if (response != null && response.Any(x => x.userId == OrderTrackerData.ReceivedBy))
            {
                OrderTrackerData.ReceivedBy = response.Where(x => x.userId == OrderTrackerData.ReceivedBy).Select(x => x.userName).FirstOrDefault();
            }
            else
            {
                OrderTrackerData.ReceivedBy = null;
            }
            // ConvertToEnquireBy is the one exception: when no match is found, the value "System
            // Generated" is kept as it is, and only other values are cleared.
            if (response != null && response.Any(x => x.userId == OrderTrackerData.ConvertToEnquireBy))
            {
                OrderTrackerData.ConvertToEnquireBy = response.Where(x => x.userId == OrderTrackerData.ConvertToEnquireBy).Select(x => x.userName).FirstOrDefault();

            }
            else if(OrderTrackerData is not null && OrderTrackerData.ConvertToEnquireBy != "System Generated")
            {
                OrderTrackerData.ConvertToEnquireBy = null;
            }

            if (response != null && response.Any(x => x.userId == OrderTrackerData.EnquireInProgressBy))
            {
                OrderTrackerData.EnquireInProgressBy = response.Where(x => x.userId == OrderTrackerData.EnquireInProgressBy).Select(x => x.userName).FirstOrDefault();
            }
            else
            {
                OrderTrackerData.EnquireInProgressBy = null;
            }
            if (response != null && response.Any(x => x.userId == OrderTrackerData.QuoteAvailableBy))
            {
                OrderTrackerData.QuoteAvailableBy = response.Where(x => x.userId == OrderTrackerData.QuoteAvailableBy).Select(x => x.userName).FirstOrDefault();

            }
            else
            {
                OrderTrackerData.QuoteAvailableBy = null;
            }


            // Marks the detail object as unchanged after the name replacements above.
            OrderTrackerData.ClearIsDirty();
        }

        #endregion

        /// <summary>
        /// Setup Order Tracker Detail
        /// </summary>
        #region SetupOrderTrackerDetail
        private void SetupOrderTrackerDetail()
        {
            if (OrderTrackerData is not null)
            {
                #region 
                // Always produces nine stages in this order: Created, Requested, ConvertToEnquire,
                // EnquireInProgress, QuoteAvailable, Authorise, Order, DueForDelivery, then either
                // Received or Completed.
                List<OrderStatus> statisticList = new List<OrderStatus>();
                // Each stage takes its label from the enum description and its StagePriority from
                // the enum key. "By " is shown only when the user is non-blank, and LabelVisible
                // is set when either the date or the user is present.
                statisticList.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription<EnumTracker.OrderTracker>(EnumTracker.OrderTracker.Created), StatusDate = OrderTrackerData.CreatedDate, StatusBy = OrderTrackerData.CreatedBy, StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(EnumTracker.OrderTracker.Created)), StatusByLabel = (!string.IsNullOrWhiteSpace(OrderTrackerData.CreatedBy)) ? "By " : "", LabelVisible = (OrderTrackerData.CreatedDate != null || !string.IsNullOrWhiteSpace(OrderTrackerData.CreatedBy)) ? true : false });
                statisticList.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription<EnumTracker.OrderTracker>(EnumTracker.OrderTracker.Requested), StatusDate = OrderTrackerData.RequestedDate, StatusBy = OrderTrackerData.RequestedBy, StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(EnumTracker.OrderTracker.Requested)), StatusByLabel = (!string.IsNullOrWhiteSpace(OrderTrackerData.RequestedBy)) ? "By " : "", LabelVisible = (OrderTrackerData.RequestedDate != null || !string.IsNullOrWhiteSpace(OrderTrackerData.RequestedBy)) ? true : false });
                statisticList.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription<EnumTracker.OrderTracker>(EnumTracker.OrderTracker.ConvertToEnquire), StatusDate = OrderTrackerData.ConvertToEnquireDate, StatusBy = OrderTrackerData.ConvertToEnquireBy, StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(EnumTracker.OrderTracker.ConvertToEnquire)), StatusByLabel = (!string.IsNullOrWhiteSpace(OrderTrackerData.ConvertToEnquireBy)) ? "By " : "", LabelVisible = (OrderTrackerData.ConvertToEnquireDate != null || !string.IsNullOrWhiteSpace(OrderTrackerData.ConvertToEnquireBy)) ? true : false });
                statisticList.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription<EnumTracker.OrderTracker>(EnumTracker.OrderTracker.EnquireInProgress), StatusDate = OrderTrackerData.EnquireInProgressDate, StatusBy = OrderTrackerData.EnquireInProgressBy, StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(EnumTracker.OrderTracker.EnquireInProgress)), StatusByLabel = (!string.IsNullOrWhiteSpace(OrderTrackerData.EnquireInProgressBy)) ? "By " : "", LabelVisible = (OrderTrackerData.EnquireInProgressDate != null || !string.IsNullOrWhiteSpace(OrderTrackerData.EnquireInProgressBy)) ? true : false });
                statisticList.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription<EnumTracker.OrderTracker>(EnumTracker.OrderTracker.QuoteAvailable), StatusDate = OrderTrackerData.QuoteAvailableDate, StatusBy = OrderTrackerData.QuoteAvailableBy, StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(EnumTracker.OrderTracker.QuoteAvailable)), StatusByLabel = (!string.IsNullOrWhiteSpace(OrderTrackerData.QuoteAvailableBy)) ? "By " : "", LabelVisible = (OrderTrackerData.QuoteAvailableDate != null || !string.IsNullOrWhiteSpace(OrderTrackerData.QuoteAvailableBy)) ? true : false });
                statisticList.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription<EnumTracker.OrderTracker>(EnumTracker.OrderTracker.Authorise), StatusDate = OrderTrackerData.AuthoriseDate, StatusBy = OrderTrackerData.AuthoriseBy, StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(EnumTracker.OrderTracker.Authorise)), StatusByLabel = (!string.IsNullOrWhiteSpace(OrderTrackerData.AuthoriseBy)) ? "By " : "", LabelVisible = (OrderTrackerData.AuthoriseDate != null || !string.IsNullOrWhiteSpace(OrderTrackerData.AuthoriseBy)) ? true : false });
                // Without an order date, the Order and DueForDelivery stages get only a label and
                // priority, so they stay undated even if their own fields hold values.
                if (OrderTrackerData.OrderDate == null)
                {
                    statisticList.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription<EnumTracker.OrderTracker>(EnumTracker.OrderTracker.Order), StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(EnumTracker.OrderTracker.Order)) });
                    statisticList.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription<EnumTracker.OrderTracker>(EnumTracker.OrderTracker.DueForDelivery), StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(EnumTracker.OrderTracker.DueForDelivery)) });
                }
                else
                {
                    statisticList.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription<EnumTracker.OrderTracker>(EnumTracker.OrderTracker.Order), StatusDate = OrderTrackerData.OrderDate, StatusBy = OrderTrackerData.OrderBy, StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(EnumTracker.OrderTracker.Order)), StatusByLabel = (!string.IsNullOrWhiteSpace(OrderTrackerData.OrderBy)) ? "By " : "", LabelVisible = (OrderTrackerData.OrderDate != null || !string.IsNullOrWhiteSpace(OrderTrackerData.OrderBy)) ? true : false });
                    statisticList.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription<EnumTracker.OrderTracker>(EnumTracker.OrderTracker.DueForDelivery), StatusDate = OrderTrackerData.DueForDeliveryDate, StatusBy = OrderTrackerData.DueForDeliveryBy, StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(EnumTracker.OrderTracker.DueForDelivery)), StatusByLabel = (!string.IsNullOrWhiteSpace(OrderTrackerData.DueForDeliveryBy)) ? "By " : "", LabelVisible = (OrderTrackerData.DueForDeliveryDate != null || !string.IsNullOrWhiteSpace(OrderTrackerData.DueForDeliveryBy)) ? true : false });
                }
                // An authorised order ends with a Received stage; every other status ends with a
                // Completed stage.
                if(_psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Authorised))
                {
                    // The condition inside this initializer is always true in this branch, so
                    // StatusDate is the received date.
                    statisticList.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription<EnumTracker.OrderTracker>(EnumTracker.OrderTracker.Received), StatusDate = _psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Authorised) ? OrderTrackerData.ReceivedDate : default, StatusBy = OrderTrackerData.ReceivedBy, StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(EnumTracker.OrderTracker.Received)), StatusByLabel = (!string.IsNullOrWhiteSpace(OrderTrackerData.ReceivedBy)) ? "By " : "", LabelVisible = (OrderTrackerData.ReceivedDate != null || !string.IsNullOrWhiteSpace(OrderTrackerData.ReceivedBy)) ? true : false });
                }
                else
                {
                    // The received date is used only when the status ID is the Completed key;
                    // otherwise StatusDate is left at its default. LabelVisible still looks at
                    // ReceivedDate and ReceivedBy.
                    statisticList.Add(new OrderStatus(NavigationContext) { Status = EnumsHelper.GetDescription<EnumTracker.OrderTracker>(EnumTracker.OrderTracker.Completed), StatusDate = _psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Completed) ? OrderTrackerData.ReceivedDate : default, StatusBy = OrderTrackerData.ReceivedBy, StagePriority = Convert.ToInt32(EnumsHelper.GetKeyValue(EnumTracker.OrderTracker.Completed)), StatusByLabel = (!string.IsNullOrWhiteSpace(OrderTrackerData.ReceivedBy)) ? "By " : "", LabelVisible = (OrderTrackerData.ReceivedDate != null || !string.IsNullOrWhiteSpace(OrderTrackerData.ReceivedBy)) ? true : false });
                }
                // The current stage is the dated stage with the highest StagePriority, with ties
                // going to the later date; its Status text is passed on. If no stage has a date,
                // null is passed and SetCurrentStage marks nothing.
                SetData(statisticList, statisticList.Where(z => z.StatusDate != null).OrderByDescending(x => x.StagePriority).ThenByDescending(x => x.StatusDate).Select(y => y.Status).FirstOrDefault());
                #endregion
            }
        }

        #endregion

        /// <summary>
        /// Setting up Entity Order Progress details to show on UI
        /// </summary>
        /// <param name="statisticCollection">List of Order Status</param>
        /// <param name="currentStats">Current Stage Details</param>
        #region SetData

        public void SetData(List<OrderStatus> statisticCollection, string currentStats)
        {
            // Alternates between false and true, so AlterationCount runs 0, 1, 0, 1 in list order.
            bool limit = false;
            int i = 1;
            foreach (OrderStatus entityOrderItem in statisticCollection)
            {
                entityOrderItem.AlterationCount = (limit) ? 1 : 0;
                // Numbers the stages 1, 2, 3 and so on in the order they were given, not by
                // StagePriority.
                entityOrderItem.StatusNumber = i++;

                // Appends to the existing list; callers are expected to clear it first, as Refresh
                // does through ResetProperties.
                OrderTrackList.Add(entityOrderItem);

                limit = !limit;
            }

            // Stage states are assigned only after every stage has been added, because
            // SetCurrentStage walks the whole list.
            SetCurrentStage(currentStats);
        }

        #endregion

        private void SetCurrentStage(string currentStats)
        {
            // A blank current stage leaves every TrackerStatus untouched.
            if (!string.IsNullOrWhiteSpace(currentStats))
            {
                if (OrderTrackList is not null && OrderTrackList.Any())
                {
                    bool limit = false;
                    foreach (OrderStatus status in OrderTrackList)
                    {
                        // Marking is by list position: stages before the first match are completed
                        // and stages after it are not. For example, if the current text is the
                        // Authorise label (the sixth stage), stages 1–5 become CompletedStage,
                        // stage 6 CurrentlyAt, and stages 7–9 NonCompletedStage. If no stage
                        // matches, all of them become CompletedStage.
                        if (status.Status != currentStats)
                        {
                            if (limit)
                            {
                                status.TrackerStatus = EnumTracker.TrackerStatus.NonCompletedStage;
                            }
                            else
                            {
                                status.TrackerStatus = EnumTracker.TrackerStatus.CompletedStage;
                            }
                        }
                        else
                        {
                            // Any stage whose text equals the current text becomes CurrentlyAt,
                            // including a later duplicate.
                            status.TrackerStatus = EnumTracker.TrackerStatus.CurrentlyAt;
                            limit = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reset all the values
        /// </summary>
        private void ResetProperties()
        {
            if (OrderTrackList is not null)
            {
                // Cleans up the collection before emptying it, so the stages from the previous
                // order are released before new ones are added.
                OrderTrackList.Cleanup();
                OrderTrackList.Clear();
            }

            if (OrderTrackerData is not null)
            {
                // The detail object is cleaned up but still referenced here. Refresh replaces it
                // only when a fetch runs.
                OrderTrackerData.Cleanup();
            }
        }

        /// <summary>
        /// cleanup function
        /// This methods call ResetProperties method to reset the observable collections and then cleanup the view model.
        /// </summary>
        public override void Cleanup()
        {
            ResetProperties();
            // Both references are dropped after ResetProperties, leaving OrderTrackList null.
            // SetData adds to it without a check, so this instance is not meant for another
            // Refresh after Cleanup.
            OrderTrackerData = null;
            OrderTrackList = null;

            // Base cleanup runs last, after the owned objects have been released.
            base.Cleanup();
        }

        #endregion
    }
}
