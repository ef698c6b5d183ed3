/*
 * Shows the supplier orders linked to a purchase order, for statuses where the order is not yet
 * fully confirmed. Refresh stores the status, clears the base currency, and builds a new
 * SupplierOrderCollectionViewModel when the panel is visible. It then listens for collection
 * changes and loads the collection. The collection-changed handler copies the base currency from
 * the first supplier. Cleanup cleans the collection's items and the collection itself.
 */
using System.Collections.Specialized;
using System.Threading;
using System.Linq;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.SupplierTab;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    public class SummaryPurchaseOrderSuppliersViewModel : BaseViewModel
    {

        #region Observable Properties

        /// <summary>
        /// Visible only when a status is set, it is not AmmendApproved, and it is one of Cancelled,
        /// AmmendRequired, WaitingForApproval or PartiallyApproved; for example, Saved and Quoted
        /// both hide the panel.
        /// </summary>
        public bool IsVisible { get { return _status.HasValue && (_status != PurchaseOrderStatus.AmmendApproved && (!(_status != PurchaseOrderStatus.Cancelled && _status != PurchaseOrderStatus.AmmendRequired && _status != PurchaseOrderStatus.WaitingForApproval) || _status == PurchaseOrderStatus.PartiallyApproved)); } }

        /// <summary>
        /// True only for Quoted; the bool is returned boxed as object.
        /// </summary>
        public object ConvertRequired { get { return _status.HasValue && _status == PurchaseOrderStatus.Quoted; } }

        public SupplierOrderCollectionViewModel Suppliers { get { return _suppliers; } set { Set(() => Suppliers, ref _suppliers, value); } }

        public string BaseCurrency { get { return _baseCurrency; } set { Set(() => BaseCurrency, ref _baseCurrency, value); } }

        #endregion

        #region Fileds

        private PurchaseOrderStatus? _status;
        private SupplierOrderCollectionViewModel _suppliers;
        private string _baseCurrency;

        #endregion

        #region Constructor
        public SummaryPurchaseOrderSuppliersViewModel(INavigationContext context) : base(context)
        {
            if (IsInDesignMode)
                Refresh("1001", "1111", PurchaseOrderStatus.Saved, new OrderItemViewModel(new OrderPreview() { AccountingCompanyId = "1001", OrderNumber = "1111" }, NavigationContext), CreateCurrentCancelationToken());
        }

        #endregion

        #region Methods
        /// <summary>
        /// Runs synchronously. A new collection is created on every visible refresh, and the base
        /// currency is cleared first so a previous order's currency is not shown.
        /// </summary>
        public void Refresh(string coyId, string orderNo, PurchaseOrderStatus? status, OrderItemViewModel item, CancellationToken token)
        {
            AddIsBusy();

            _status = status;
            BaseCurrency = null;

            if (!string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(orderNo) && IsVisible)
            {
                Suppliers = new SupplierOrderCollectionViewModel(NavigationContext, item, false);
                // The handler is attached before Suppliers.Refresh, so changes made while the
                // collection loads reach Suppliers_CollectionChanged.
                Suppliers.CollectionChanged += Suppliers_CollectionChanged;
                Suppliers.Refresh();
            }
            else
            {
                Suppliers = null;
            }

            RaisePropertyChanged(() => IsVisible);
            // Both properties are computed from _status, so bindings are told after it changes.
            RaisePropertyChanged(() => ConvertRequired);

            RemoveIsBusy();
        }

        private void Suppliers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // An empty collection leaves BaseCurrency unchanged, which is null after a refresh;
            // otherwise the first supplier's currency is used on every change.
            if (Suppliers.Any())
            {
                BaseCurrency = Suppliers.FirstOrDefault().BaseCurrency;
            }
        }
        #endregion

        public override void Cleanup()
        {
            if (Suppliers != null)
            {
                // The items are cleaned before the collection itself, and then the reference is
                // dropped.
                Suppliers.CleanupItems();
                Suppliers.Cleanup();
                Suppliers = null;
            }
            base.Cleanup();
        }
    }
}
