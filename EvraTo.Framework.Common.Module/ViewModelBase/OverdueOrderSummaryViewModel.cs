using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The overdue orders of a purchasing summary card, with the buyer and order types the card
    /// shows (all buyers or one), which its navigation filters by.
    /// </summary>
    public class OverdueOrderSummaryViewModel : BaseEntityWrapper<OverdueOrderSummary>
    {
        private string _buyerId;
        private List<PurchaseOrderType> _orderType;
        private bool _isAllBuyer;

        public OverdueOrderSummaryViewModel(OverdueOrderSummary entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        public string BuyerId
        {
            get { return _buyerId; }
            set { Set(() => BuyerId, ref _buyerId, value); }
        }

        public List<PurchaseOrderType> OrderType
        {
            get { return _orderType; }
            set { Set(() => OrderType, ref _orderType, value); }
        }

        public bool IsAllBuyer
        {
            get { return _isAllBuyer; }
            set { Set(() => IsAllBuyer, ref _isAllBuyer, value); }
        }
    }
}
