using System;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Budget.ViewModel.Start
{
    /// <summary>
    /// A bid request status of the budget search's filter, ticked or not.
    /// </summary>
    public class BidRequestStatusType : ObservableObject
    {
        private bool _isSelectedBidRequestStatus;

        public string BidRequestStatusTypeName { get; set; }

        public string BidRequestStatusId { get; set; }

        /// <summary>
        /// Called when the status is ticked or unticked, so the search counts its filters again.
        /// </summary>
        public Action ApplyBidRequestStatusTypesChanged { get; set; }

        public bool IsSelectedBidRequestStatus
        {
            get { return _isSelectedBidRequestStatus; }
            set
            {
                if (Set(() => IsSelectedBidRequestStatus, ref _isSelectedBidRequestStatus, value))
                {
                    ApplyBidRequestStatusTypesChanged?.Invoke();
                }
            }
        }
    }
}
