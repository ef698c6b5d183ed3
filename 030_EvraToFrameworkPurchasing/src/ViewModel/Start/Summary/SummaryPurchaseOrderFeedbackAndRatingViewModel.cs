/*
 * Loads goods-receipt feedback for an order and splits it into rating entries and one comment.
 * Refresh sets visibility from the order's stage and status. Only for a submitted order whose
 * goods were received, in full or in part, does it fetch feedback from the purchasing data
 * service. Ratings fill FeedbackRatingList, which is created once and reused across refreshes, and
 * the first non-rating entry supplies Comments. A hidden order, a cancelled fetch or a null result
 * leaves the list cleaned up, and a null order leaves every property untouched.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    public class SummaryPurchaseOrderFeedbackAndRatingViewModel : BaseViewModel
    {
        #region Properties

        private SpecialisedObservableCollection<GoodReceiptsFeedback> _feedbackRatingsList;
        public SpecialisedObservableCollection<GoodReceiptsFeedback> FeedbackRatingList
        {
            get
            {
                return _feedbackRatingsList;
            }
            set
            {
                Set(() => FeedbackRatingList, ref _feedbackRatingsList, value);
            }
        }
       
        private bool _hasComments;
        public bool HasComments
        {
            get { return _hasComments; }
            set
            {
                Set(() => HasComments, ref _hasComments, value);
            }
        }

        public string _comments;
        public string Comments
        {
            get { return _comments; }
            set
            {
                Set(() => Comments, ref _comments, value);
            }
        }

        private bool _isVisible;
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                Set(() => IsVisible, ref _isVisible, value);
            }
        }
        #endregion Properties

        #region Constructor

        public SummaryPurchaseOrderFeedbackAndRatingViewModel(INavigationContext context)
            : base(context)
        {
        }

        #endregion Constructor

        #region Refresh

        public async Task Refresh(OrderItemViewModel order, CancellationToken token)
        {
            if (order != null)
            {
                IsVisible = order.OrderStage == PurchaseOrderStage.Submitted &&
                    (order.OrderStatus == PurchaseOrderStatus.GoodsReceivedExpectedDelivery || order.OrderStatus == PurchaseOrderStatus.GoodsReceivedPartialOutstanding);

                // Reset on every refresh with an order so a previous order's comment flag does not
                // linger. Comments itself is overwritten only when a new comment arrives.
                HasComments = false;

                if (IsVisible)
                {
                    // Created on the first visible refresh and then reused, so later refreshes
                    // keep the same collection instance.
                    if (FeedbackRatingList == null)
                    {
                        FeedbackRatingList = new SpecialisedObservableCollection<GoodReceiptsFeedback>();
                    }

                    List<GoodReceiptsFeedback> result = null;
                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.PurchasingDataserviceAPI.GetOrderReceiptFeedback(order.OrderId, token);
                    }
                    catch (OperationCanceledException)
                    {
                        //Ignore
                    }
                    finally
                    {
                        // Placed in finally so the busy counter is lowered even when the fetch
                        // throws or is cancelled.
                        RemoveIsBusy();
                    }

                    if (result != null)
                    {
                        // The collection's Cleanup is called before new ratings are added. The
                        // same call is used on the null-result and hidden paths.
                        FeedbackRatingList.Cleanup();

                        if (result.Any(x=>x.IsRating))
                        {
                            FeedbackRatingList.AddRange(result.Where(x => x.IsRating));
                        }
                            
                        if (result.Any(x => !x.IsRating))
                        {
                            HasComments = true;
                            // Only the first comment is kept. Example: entries [rating, comment A,
                            // comment B] give one rating in the list and Comments = A.
                            Comments = result.Where(x => !x.IsRating).Select(x => x.OrderComment).FirstOrDefault();
                        }                        
                    }
                    else
                    {
                        if (FeedbackRatingList != null)
                        {
                            FeedbackRatingList.Cleanup();
                        }
                    }
                }
                else
                {
                    if (FeedbackRatingList != null)
                    {
                        FeedbackRatingList.Cleanup();
                    }
                }
            }
        }

        #endregion Refresh
        /// <summary>
        /// Cleans up the collection and drops the reference before base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (FeedbackRatingList != null)
            {
                FeedbackRatingList.Cleanup();
                FeedbackRatingList = null;
            }
            base.Cleanup();
        }
    }
}
