/*
 * Holds the editable order and invoice fields for one part row, each stored through the inherited
 * Set helper, which reports whether the value actually changed. The row keeps two derived amounts
 * in step. Any change to Vat, Gst, Qst or Hst recomputes TotalTax, and any change to Goods,
 * Freight or TotalTax recomputes Total. A change to Total, InvoiceNumber, InvoiceDate or
 * UploadInvoiceFileName then calls the CanCreateOrderInvoice delegate, if one is assigned, so its
 * owner can re-check whatever depends on those values. The row also acts as drag data titled by
 * PartName, and Cleanup releases its references and the delegate.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// Gets Set and Cleanup from BaseViewModel and implements IDragData through DragTitle.
    /// </summary>
    public class DummyEntityForPrototype : BaseViewModel, IDragData
    {
        /// <summary>
        /// Parameterless callback signature used by CanCreateOrderInvoice; it carries no data, so a
        /// handler must read the values it needs from this object itself.
        /// </summary>
        public delegate void IsValidForSave();

        private string _partName;
        public string _drawingPos;
        private string _makersRef;
        private string _manufacturer;
        private string _UOM;
        private double _req;

        /// <summary>
        /// A public delegate field rather than an event, so a plain assignment replaces any earlier
        /// handler. It runs after Total, InvoiceNumber, InvoiceDate or UploadInvoiceFileName
        /// actually change, and Cleanup clears it.
        /// </summary>
        public IsValidForSave CanCreateOrderInvoice;

        public string PartName
        {
            get 
            {
                return _partName; 
            }
            set 
            {
                Set(() => PartName, ref _partName, value);
            }
        }

        public string DrawingPos
        {
            get 
            {
                return _drawingPos; 
            }
            set 
            {
                Set(() => DrawingPos, ref _drawingPos, value);
            }
        }

        public string MakersRef
        {
            get 
            { 
                return _makersRef; 
            }
            set 
            {
                Set(() => MakersRef, ref _makersRef, value);
            }
        }

        public string Manufacturer
        {
            get 
            {
                return _manufacturer; 
            }
            set 
            { 
                Set(() => Manufacturer, ref _manufacturer, value);
            }
        }

        public string UOM
        {
            get 
            {
                return _UOM; 
            }
            set 
            {
                Set(() => UOM, ref _UOM, value);
            }
        }

        public double Req
        {
            get 
            {
                return _req; 
            }
            set 
            {
                Set(() => Req, ref _req, value);
            }
        }   

        /// <summary>
        /// Drag title taken straight from PartName, so it is null until a part name is set. No
        /// separate change notification is raised for it when PartName changes.
        /// </summary>
        public string DragTitle
        {
            get
            {
                return PartName;
            }
        }

        #region New Properties

        private VesparticularViewModel _vesselPart;
        public VesparticularViewModel VesselPart
        {
            get
            {
                return _vesselPart;
            }
            set
            {
                Set(() => VesselPart, ref _vesselPart, value);
            }
        }

        private string _dummyId;
        public string DummyId
        {
            get
            {
                return _dummyId;
            }
            set
            {
                Set(() => DummyId, ref _dummyId, value);
            }
        }

        private string _freightCode;
        public string FreightCode
        {
            get
            {
                return _freightCode;
            }
            set
            {
                Set(() => FreightCode, ref _freightCode, value);
            }
        }

        private CompanyTypeEnum _deliverToCompanyType;
        public CompanyTypeEnum DeliverToCompanyType
        {
            get
            {
                return _deliverToCompanyType;
            }
            set
            {
                Set(() => DeliverToCompanyType, ref _deliverToCompanyType, value);
            }
        }

        private string _deliverToDeliveryAddressId;
        public string DeliverToDeliveryAddressId
        {
            get
            {
                return _deliverToDeliveryAddressId;
            }
            set
            {
                Set(() => DeliverToDeliveryAddressId, ref _deliverToDeliveryAddressId, value);
            }
        }

        /// <summary>
        /// Non-nullable, so it reads as DateTime.MinValue until set, unlike InvoiceDate, which can
        /// stay null.
        /// </summary>
        private DateTime _deliveryDate;
        public DateTime DeliveryDate
        {
            get
            {
                return _deliveryDate;
            }
            set
            {
                Set(() => DeliveryDate, ref _deliveryDate, value);
            }
        }

        private string _expectedLocationId;
        public string ExpectedLocationId
        {
            get
            {
                return _expectedLocationId;
            }
            set
            {
                Set(() => ExpectedLocationId, ref _expectedLocationId, value);
            }
        }

        private string _freightAccountId;
        public string FreightAccountId
        {
            get
            {
                return _freightAccountId;
            }
            set
            {
                Set(() => FreightAccountId, ref _freightAccountId, value);
            }
        }

        private decimal _freightCarrierAccrualAmount;
        public decimal FreightCarrierAccrualAmount
        {
            get
            {
                return _freightCarrierAccrualAmount;
            }
            set
            {
                Set(() => FreightCarrierAccrualAmount, ref _freightCarrierAccrualAmount, value);
            }
        }

        private string _freightCarrierCompanyId;
        public string FreightCarrierCompanyId
        {
            get
            {
                return _freightCarrierCompanyId;
            }
            set
            {
                Set(() => FreightCarrierCompanyId, ref _freightCarrierCompanyId, value);
            }
        }

        private string _freightCarrierCurrencyId;
        public string FreightCarrierCurrencyId
        {
            get
            {
                return _freightCarrierCurrencyId;
            }
            set
            {
                Set(() => FreightCarrierCurrencyId, ref _freightCarrierCurrencyId, value);
            }
        }

        private string _fromWarehouseId;
        public string FromWarehouseId
        {
            get
            {
                return _fromWarehouseId;
            }
            set
            {
                Set(() => FromWarehouseId, ref _fromWarehouseId, value);
            }
        }

        private string _orderNotes;
        public string OrderNotes
        {
            get
            {
                return _orderNotes;
            }
            set
            {
                Set(() => OrderNotes, ref _orderNotes, value);
            }
        }

        private string _orderTitle;
        public string OrderTitle
        {
            get
            {
                return _orderTitle;
            }
            set
            {
                Set(() => OrderTitle, ref _orderTitle, value);
            }
        }

        /// <summary>
        /// Only replacing the whole list goes through Set; adding or removing ids inside the list
        /// raises no change for this property.
        /// </summary>
        private List<string> _purchaseOrderIds;
        public List<string> PurchaseOrderIds
        {
            get
            {
                return _purchaseOrderIds;
            }
            set
            {
                Set(() => PurchaseOrderIds, ref _purchaseOrderIds, value);
            }
        }

        private string _vesselId;
        public string VesselId
        {
            get
            {
                return _vesselId;
            }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }

        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        private string _orderNumber;
        public string OrderNumber
        {
            get
            {
                return _orderNumber;
            }
            set
            {
                Set(() => OrderNumber, ref _orderNumber, value);
            }
        }

        private string _vesselName;
        public string VesselName
        {
            get
            {
                return _vesselName;
            }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        private string _supplierName;
        public string SupplierName
        {
            get
            {
                return _supplierName;
            }
            set
            {
                Set(() => SupplierName, ref _supplierName, value);
            }
        }

        private string _currency;
        public string Currency
        {
            get
            {
                return _currency;
            }
            set
            {
                Set(() => Currency, ref _currency, value);
            }
        }

        private SpecialisedObservableCollection<string> _currencyList;
        public SpecialisedObservableCollection<string> CurrencyList
        {
            get
            {
                return _currencyList;
            }
            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
        }

        private decimal? _goods;
        public decimal? Goods
        {
            get
            {
                return _goods;
            }
            // Only a real change triggers the recalculation, because Set returns false for an
            // equal value. This also ends the recursion when CalculateTotalInvoiceAmount writes a
            // defaulted 0 back through this setter.
            set
            {
                if (Set(() => Goods, ref _goods, value)) {
                    CalculateTotalInvoiceAmount();
                }
            }
        }

        private decimal? _freight;
        public decimal? Freight
        {
            get
            {
                return _freight;
            }
            set
            {
                if (Set(() => Freight, ref _freight, value)) {
                    CalculateTotalInvoiceAmount();
                }
            }
        }

        private decimal? _vat;
        public decimal? Vat
        {
            get
            {
                return _vat;
            }
            // A null tax does not stick: CalculateTotalTax at once replaces it with 0 through this
            // same setter, which re-enters CalculateTotalTax once before TotalTax is summed.
            set
            {
                if (Set(() => Vat, ref _vat, value)) {
                    CalculateTotalTax();
                }
            }
        }

        private decimal? _gst;
        public decimal? Gst
        {
            get
            {
                return _gst;
            }
            set
            {
                if (Set(() => Gst, ref _gst, value)) {
                    CalculateTotalTax();
                }
            }
        }

        private decimal? _qst;
        public decimal? Qst
        {
            get
            {
                return _qst;
            }
            set
            {
                if (Set(() => Qst, ref _qst, value)) {
                    CalculateTotalTax();
                }
            }
        }

        private decimal? _hst;
        public decimal? Hst
        {
            get
            {
                return _hst;
            }
            set
            {
                if (Set(() => Hst, ref _hst, value)) {
                    CalculateTotalTax();
                }
            }
        }

        /// <summary>
        /// Derived by CalculateTotalTax but still settable directly. A value set here lasts until
        /// the next change to any of the four taxes, and either way a change flows on into Total.
        /// </summary>
        private decimal? _totalTax;
        public decimal? TotalTax
        {
            get 
            {
                return _totalTax; 
            }
            set 
            {
                if (Set(() => TotalTax, ref _totalTax, value)) {
                    CalculateTotalInvoiceAmount();
                }
            }
        }

        /// <summary>
        /// Final derived amount that never recomputes itself, so a value set directly stands until
        /// Goods, Freight or TotalTax next changes.
        /// </summary>
        private decimal? _total;
        public decimal? Total
        {
            get
            {
                return _total;
            }
            // An equal value or a missing handler leaves the delegate uncalled; the same rule
            // holds for InvoiceNumber, InvoiceDate and UploadInvoiceFileName below.
            set
            {
                if (Set(() => Total, ref _total, value)) {
                    if (CanCreateOrderInvoice != null) {
                        CanCreateOrderInvoice();
                    }
                }
            }
        }

        private string _invoiceNumber;
        public string InvoiceNumber
        {
            get 
            { 
                return _invoiceNumber; 
            }
            set 
            {
                if (Set(() => InvoiceNumber, ref _invoiceNumber, value)) {
                    if (CanCreateOrderInvoice != null) {
                        CanCreateOrderInvoice();
                    }
                }
            }
        }

        private DateTime? _invoiceDate;
        public DateTime? InvoiceDate
        {
            get
            {
                return _invoiceDate;
            }
            set
            {
                if (Set(() => InvoiceDate, ref _invoiceDate, value)) {
                    if (CanCreateOrderInvoice != null) {
                        CanCreateOrderInvoice();
                    }
                }
            }
        }

        private string _uploadInvoiceFileName;
        public string UploadInvoiceFileName
        {
            get
            {
                return _uploadInvoiceFileName;
            }
            set
            {
                if (Set(() => UploadInvoiceFileName, ref _uploadInvoiceFileName, value)) {
                    if (CanCreateOrderInvoice != null) {
                        CanCreateOrderInvoice();
                    }
                }
            }
        }

        private int _serialNumber;
        public int SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                Set(() => SerialNumber, ref _serialNumber, value);
            }
        }

        private DateTime _date;
        public DateTime Date
        {
            get 
            { 
                return _date; 
            }
            set 
            { 
                Set(() => Date, ref _date, value); 
            }
        }

        #endregion New Properties

        /// <summary>
        /// Replaces each null tax with 0 before summing, since adding a null decimal? would leave
        /// TotalTax null. Each replacement goes through its property setter, so a null that becomes
        /// 0 re-enters this method once; the nested call completes the sum, and the outer
        /// assignments then find nothing changed. Example: setting Vat to 20 with the other taxes
        /// null writes 0 to Gst, Qst and Hst and sets TotalTax to 20, which in turn recomputes
        /// Total.
        /// </summary>
        private void CalculateTotalTax()
        {
            this.Vat = this.Vat ?? 0;
            this.Gst = this.Gst ?? 0;
            this.Qst = this.Qst ?? 0;
            this.Hst = this.Hst ?? 0;

            TotalTax = Vat + Gst + Qst + Hst;
        }

        /// <summary>
        /// Same pattern for the invoice total: nulls in Goods, Freight and TotalTax become 0
        /// through their setters, and Total is then their sum. Example: with everything null,
        /// setting Goods to 100 writes Freight 0 and TotalTax 0, each re-entering this method; the
        /// innermost call sets Total to 100 and fires CanCreateOrderInvoice once, and the outer
        /// calls assign 100 again, which Set ignores. Vat, Gst, Qst and Hst stay null here, since
        /// only TotalTax is defaulted.
        /// </summary>
        private void CalculateTotalInvoiceAmount()
        {
            this.Goods = this.Goods ?? 0;
            this.Freight = this.Freight ?? 0;
            this.TotalTax = this.TotalTax ?? 0;

            Total = TotalTax + Goods + Freight;
        }

        /// <summary>
        /// Releases the row's references before base.Cleanup runs. CurrencyList and its items are
        /// cleaned up while the list is still reachable, and only then is the reference set to
        /// null.
        /// </summary>
        public override void Cleanup()
        {
            if (this.VesselPart != null)
            {
                this.VesselPart = null;
            }

            if (this.PurchaseOrderIds != null)
            {
                this.PurchaseOrderIds = null;
            }

            if (this.CurrencyList != null)
            {
                this.CurrencyList.Cleanup();
                this.CurrencyList.CleanupItems();
                this.CurrencyList = null;
            }

            // Once the delegate is cleared, later changes on a discarded row no longer call back
            // into its owner.
            if (this.CanCreateOrderInvoice != null)
            {
                this.CanCreateOrderInvoice = null;
            }

            base.Cleanup();
        }
    }
}
