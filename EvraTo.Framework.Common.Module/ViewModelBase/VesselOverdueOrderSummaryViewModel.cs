/*
 * Wraps a vessel overdue order summary and keeps, beside it in the wrapper, a list of purchase
 * order types.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The overdue orders of a buyer's vessels, with the order types the card shows.
    /// </summary>
    public class VesselOverdueOrderSummaryViewModel : BaseEntityWrapper<VesselOverdueOrderSummary>
    {
        private List<PurchaseOrderType> _orderType;

        /// <summary>
        /// Passes false and true in the positions where the other wrappers pass isStartMarkingDirty
        /// and showDeleteConfirmation.
        /// </summary>
        public VesselOverdueOrderSummaryViewModel(VesselOverdueOrderSummary entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        /// <summary>
        /// Only assigning a new list goes through Set. Adding or removing items in the held list
        /// bypasses this setter.
        /// </summary>
        public List<PurchaseOrderType> OrderType
        {
            get { return _orderType; }
            set { Set(() => OrderType, ref _orderType, value); }
        }
    }
}
