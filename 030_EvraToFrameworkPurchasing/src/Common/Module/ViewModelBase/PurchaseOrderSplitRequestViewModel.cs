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

        private string _projectId;

        /// <summary>
        /// The project the new order is booked to.
        /// </summary>
        public string ProjectId
        {
            get { return _projectId; }
            set { Set(() => ProjectId, ref _projectId, value); }
        }

        private string _projectDescription;

        public string ProjectDescription
        {
            get { return _projectDescription; }
            set { Set(() => ProjectDescription, ref _projectDescription, value); }
        }

        private OrderDetails _splitOrderDetails;

        /// <summary>
        /// The header of the new order, copied from the parent.
        /// </summary>
        public OrderDetails SplitOrderDetails
        {
            get { return _splitOrderDetails; }
            set { Set(() => SplitOrderDetails, ref _splitOrderDetails, value); }
        }

        private int _totalOrderLines;

        public int TotalOrderLines
        {
            get { return _totalOrderLines; }
            set { Set(() => TotalOrderLines, ref _totalOrderLines, value); }
        }

        private int _selectedOrderLines;

        public int SelectedOrderLines
        {
            get { return _selectedOrderLines; }
            set { Set(() => SelectedOrderLines, ref _selectedOrderLines, value); }
        }

        private int _zeroValueOrderLinesSelected;

        /// <summary>
        /// How many of the moved lines have no requested quantity.
        /// </summary>
        public int ZeroValueOrderLinesSelected
        {
            get { return _zeroValueOrderLinesSelected; }
            set { Set(() => ZeroValueOrderLinesSelected, ref _zeroValueOrderLinesSelected, value); }
        }

        #endregion
    }
}
