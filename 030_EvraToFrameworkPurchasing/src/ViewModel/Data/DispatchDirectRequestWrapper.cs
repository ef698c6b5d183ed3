/*
 * Extends the generated dispatch-direct request view model with extra bindable state that a
 * dispatch screen needs beyond the entity itself. The added state covers port names, the supplier
 * currency and amounts, the sending supplier and the freight carrier, an order preview, a freight
 * account code, a delivery address, and switches for which notes and prices to include. Each added
 * property reads its private backing field directly and writes through the base Set helper,
 * passing the property as an expression. The entity is either given at construction or left to the
 * base, and Cleanup tears down the child view models before handing over to the base.
 */
using System.Windows.Media.Media3D;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public  class DispatchDirectRequestWrapper:DispatchDirectRequestViewModel
    {
        private string _supplierPortName;

        public string SupplierPortName
        {
            get { return _supplierPortName; }
            set { Set(() => SupplierPortName, ref _supplierPortName, value); }
        }
          private string _orderPortName;

        public string OrderPortName
        {
            get { return _orderPortName; }
            set { Set(() => OrderPortName, ref _orderPortName, value); }
        }

          private string _supplierCurrency;

          public string SupplierCurrency
          {
              get { return _supplierCurrency; }
              set { Set(() => SupplierCurrency, ref _supplierCurrency, value); }
          } 
        
        /// <summary>
        /// The decimal amounts start at 0, and no code in this class derives them from the entity,
        /// so SupplierAmount, SupplierFreightAmount and SupplierPackagingAmount hold only what
        /// callers assign.
        /// </summary>
        private decimal _supplierAmount;

        public decimal SupplierAmount
        {
            get { return _supplierAmount; }
            set { Set(() => SupplierAmount, ref _supplierAmount, value); }
        }

           private decimal _supplierFreightAmount;

           public decimal SupplierFreightAmount
           {
               get { return _supplierFreightAmount; }
               set { Set(() => SupplierFreightAmount, ref _supplierFreightAmount, value); }
           }

          /// <summary>
          /// DeliveryFromCompany and FreightCarrier are separate SupplierViewModel slots, and
          /// Cleanup calls Cleanup on each one independently.
          /// </summary>
          private SupplierViewModel _deliveryFromCompany;

        public SupplierViewModel DeliveryFromCompany
        {
            get { return _deliveryFromCompany; }
            set { Set(() => DeliveryFromCompany, ref _deliveryFromCompany, value); }
        }
        private SupplierViewModel _freightCarrier;

        public SupplierViewModel FreightCarrier
        {
            get { return _freightCarrier; }
            set { Set(() => FreightCarrier, ref _freightCarrier, value); }
        }

           /// <summary>
           /// OrderDetails is a plain OrderPreview; Cleanup only drops this reference and makes no
           /// Cleanup call on it.
           /// </summary>
           private OrderPreview _orderDetails;

           public OrderPreview OrderDetails
           {
               get { return _orderDetails; }
               set { Set(() => OrderDetails, ref _orderDetails, value); }
           }
        private AccountLookupWrapper _selectedFreightCode;

        public AccountLookupWrapper SelectedFreightCode
        {
            get { return _selectedFreightCode; }
            set { Set(() => SelectedFreightCode, ref _selectedFreightCode, value); }
        }

    
        private DeliveryAddressDetailsViewModel _selectedAddress;
        public DeliveryAddressDetailsViewModel SelectedAddress
        {
            get { return _selectedAddress; }
            set { Set(() => SelectedAddress, ref _selectedAddress, value); }
        }

        private bool _isAgent;

        public bool IsAgent
        {
            get { return _isAgent; }
            set { Set(() => IsAgent, ref _isAgent, value); }
        }

        /// <summary>
        /// The include and summary switches default to false and are only stored here; no code in
        /// this class reads them, so their effect lies with whatever consumes the wrapper.
        /// </summary>
        private bool _includeOrderNotes;

        public bool IncludeOrderNotes
        {
            get { return _includeOrderNotes; }
            set { Set(() => IncludeOrderNotes, ref _includeOrderNotes, value); }
        }

        private bool _includeSupplierOrderNotes;

        public bool IncludeSupplierOrderNotes
        {
            get { return _includeSupplierOrderNotes; }
            set { Set(() => IncludeSupplierOrderNotes, ref _includeSupplierOrderNotes, value); }
        }

        private bool _isNotesForSummary;

        public bool IsNotesForSummary
        {
            get { return _isNotesForSummary; }
            set { Set(() => IsNotesForSummary, ref _isNotesForSummary, value); }
        }
        private bool _includePrice;

        public bool IncludePrice
        {
            get { return _includePrice; }
            set { Set(() => IncludePrice, ref _includePrice, value); }
        }
        private decimal _supplierPackagingAmount;

        public decimal SupplierPackagingAmount
        {
            get { return _supplierPackagingAmount; }
            set { Set(() => SupplierPackagingAmount, ref _supplierPackagingAmount, value); }
        }

        /// <summary>
        /// Assigns the wrapped DispatchDirectRequest to the base Entity property. The added
        /// properties stay at their defaults (null, 0 or false) and are not filled from the entity.
        /// </summary>
        public DispatchDirectRequestWrapper(DispatchDirectRequest entity)
        {
            this.Entity = entity;
        }
        /// <summary>
        /// Leaves Entity at whatever the base class gives it.
        /// </summary>
        public DispatchDirectRequestWrapper()
        {
        }
        /// <summary>
        /// Each child is released and its reference nulled, and base.Cleanup runs only after all
        /// the added references are cleared. The null checks make a second call pass over fields
        /// that are already cleared.
        /// </summary>
        public override void Cleanup()
        {
            if (this.DeliveryFromCompany != null)
            {
                this.DeliveryFromCompany.Cleanup();
                this.DeliveryFromCompany = null;
            }

            if (this.FreightCarrier != null)
            {
                this.FreightCarrier.Cleanup();
                this.FreightCarrier = null;
            }

            // The preview gets no Cleanup call, unlike the other children; only the reference is
            // dropped.
            if (this.OrderDetails != null) {  this.OrderDetails = null; }

            if (this.SelectedFreightCode != null) { this.SelectedFreightCode.Cleanup(); this.SelectedFreightCode = null; }

            if (this.SelectedAddress != null) { this.SelectedAddress.Cleanup(); this.SelectedAddress= null; }

            base.Cleanup();

        }
    }
}
