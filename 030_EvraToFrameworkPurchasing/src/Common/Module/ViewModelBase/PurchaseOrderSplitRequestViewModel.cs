using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A purchase order split request, as its views show and edit it.
    /// </summary>
    public class PurchaseOrderSplitRequestViewModel : BaseEntityWrapper<PurchaseOrderSplitRequest>
    {
        #region Constructors

        public PurchaseOrderSplitRequestViewModel()
        {
        }

        public PurchaseOrderSplitRequestViewModel(PurchaseOrderSplitRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        private OrderPreviewViewModel _parentOrder;

        /// <summary>
        /// The order that is being split.
        /// </summary>
        public OrderPreviewViewModel ParentOrder
        {
            get { return _parentOrder; }
            set { Set(() => ParentOrder, ref _parentOrder, value); }
        }

        private bool _isSelectedOrderLinesForSplit;

        /// <summary>
        /// True once order lines have been picked to move into the new orders.
        /// </summary>
        public bool IsSelectedOrderLinesForSplit
        {
            get { return _isSelectedOrderLinesForSplit; }
            set { Set(() => IsSelectedOrderLinesForSplit, ref _isSelectedOrderLinesForSplit, value); }
        }

        #endregion
    }
}
