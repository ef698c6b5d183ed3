/*
 * A tab on an entity purchase order preview that lists the order's supplier orders.
 * NavigateRefresh hides the tab while the order is New or Registered, builds a fresh
 * supplier-order collection for the order, and then defers to the base class. Refresh empties that
 * collection, clears BaseCurrency and reloads it. A collection-change handler then copies
 * BaseCurrency from the first supplier order. The tab also exposes fixed contract-type values and
 * a command that opens notes for one supplier order.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Specialized;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier
{
    public sealed class EntityOrderSuppliersTabViewModel : TabItemViewModel<EntityOrderPreviewViewModel>
    {
        #region Constructors
        public EntityOrderSuppliersTabViewModel(INavigationContext context)
            : base(context, "SUPPLIERS", false)
        {
        }
        public EntityOrderSuppliersTabViewModel()
            : base(NavigationContext.DesignContext(), "SUPPLIERS", false)
        {
            // Runs only in a designer, with sample order numbers.
            if (IsInDesignMode)
            {
                SupplierOrders = new EntitySupplierOrderCollectionViewModel(NavigationContext, new EntityOrderPreviewViewModel(new EvraTo.Contracts.Custom.EntityPurchasing.EntityOrderPreview
                {
                    OrderNumber = "1",
                    AccountingCompanyId = "2"
                }, NavigationContext.DesignContext()),true);

                Refresh(new OrderItemViewModel(new DataServices.Shared.Contracts.Purchasing.OrderPreview
                {
                    OrderNumber = "1",
                    AccountingCompanyId = "2"
                }, NavigationContext.DesignContext()));

            }
        }
        #endregion

        #region Variables
        private EntitySupplierOrderCollectionViewModel _supplierOrders;
        private string _baseCurrency;
        #endregion
        #region Properties
        /// <summary>
        /// Fixed enum values exposed as read-only properties; they are the same for every instance.
        /// </summary>
        public SupplierContractType GroupCompany
        {
            get { return SupplierContractType.GroupCompany; }
        }
        public EntitySupplierOrderCollectionViewModel SupplierOrders
        {
            get { return _supplierOrders; }
            set { Set(() => SupplierOrders, ref _supplierOrders, value); }
        }
        public SupplierContractType Belvito
        {
            get { return SupplierContractType.Belvito; }
        }
        public SupplierContractType Preferred
        {
            get { return SupplierContractType.Preferred; }
        }
        public SupplierContractType Contract
        {
            get { return SupplierContractType.Contract; }
        }
        public string BaseCurrency
        {
            get { return _baseCurrency; }
            set { Set(() => BaseCurrency, ref _baseCurrency, value); }
        }
        #endregion
        #region Command properties
        private RelayCommand<EntitySupplierOrderDetailViewModel> _navigateToSupplierNotes;
        public RelayCommand<EntitySupplierOrderDetailViewModel> NavigateToSupplierNotes
        {
            get
            {
                return _navigateToSupplierNotes ?? (_navigateToSupplierNotes = new RelayCommand<EntitySupplierOrderDetailViewModel>(SupplierNotes));
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Runs CleanupItems before Clear so the items are cleaned up while the collection still
        /// holds them.
        /// </summary>
        private void Reset()
        {
            if (SupplierOrders != null)
            {
                SupplierOrders.CleanupItems();
                SupplierOrders.Clear();
            }
        }
        private void SupplierOrders_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Takes the first item's currency. When the collection becomes empty, the previous
            // value is kept, which is why Refresh sets it to null beforehand.
            if (SupplierOrders != null && SupplierOrders.Any())
                BaseCurrency = SupplierOrders.FirstOrDefault().BaseCurrency;
        }
        private void SupplierNotes(EntitySupplierOrderDetailViewModel selectedSupplier) 
        {
            // Does nothing for a null selection or a missing supplier order id.
            if(selectedSupplier !=null && !string.IsNullOrEmpty(selectedSupplier.SupplierOrderId)) 
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateEntitySupplierNotesDetail(NavigationContext, selectedSupplier.SupplierOrderId);
            }
        }
        #endregion
        #region Overridden Methods

        public override void NavigateRefresh(object parameter)
        {
            var parameterViewmodel = parameter as EntityOrderPreviewViewModel;

            if (parameterViewmodel != null && parameterViewmodel.Entity != null) 
            {
                // Example: with an order at the New or Registered stage, IsVisible is false; at
                // any other stage it is true. A null parameter or entity leaves IsVisible
                // unchanged.
                IsVisible = parameterViewmodel.Entity.EosId != EntityPurchaseOrderStage.New.GetKeyValue() && parameterViewmodel.Entity.EosId != EntityPurchaseOrderStage.Registered.GetKeyValue();

            }
            // A new collection is built even when the parameter is not an
            // EntityOrderPreviewViewModel, in which case it receives null.
            SupplierOrders = new EntitySupplierOrderCollectionViewModel(NavigationContext, parameterViewmodel, true);
            base.NavigateRefresh(parameter);
        }
        public override void Refresh(EntityOrderPreviewViewModel parameter)
        {
            Reset();
            // Cleared so the value comes only from the reloaded items.
            BaseCurrency = null;
            if (SupplierOrders != null)
            {
                SupplierOrders.Refresh();
                // Attached after SupplierOrders.Refresh() is called, so only collection changes
                // raised after this point update BaseCurrency.
                SupplierOrders.CollectionChanged += SupplierOrders_CollectionChanged;
            }
        }
        public override void Cleanup()
        {
            if (_supplierOrders != null) 
            {
                // Detached before cleanup so the collection no longer calls back into this tab.
                _supplierOrders.CollectionChanged -= SupplierOrders_CollectionChanged;
                _supplierOrders.Cleanup();
                _supplierOrders = null;
            }
            if (_navigateToSupplierNotes != null) _navigateToSupplierNotes = null;
            base.Cleanup();
        }
        #endregion
    }
}
