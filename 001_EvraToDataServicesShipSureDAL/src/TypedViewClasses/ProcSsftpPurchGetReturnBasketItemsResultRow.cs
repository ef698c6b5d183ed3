/*
 * Stores one return basket item row of fifty-eight members: component details, the landing form
 * and its reason, order and supplier references, location, condition, received dates, quantities
 * and costs. Every member sits behind a plain get/set pair, so a row is created empty through the
 * parameterless constructor and filled property by property. Value-type members are nullable,
 * letting a missing quantity, date, cost or flag stay null instead of collapsing to 0, false or
 * DateTime.MinValue. No member is derived from another, so totals, quantities and flags can
 * disagree without the class noticing.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    /// <summary>
    /// [Serializable] opts the class into runtime serialization, which records each private field
    /// under its field name. Renaming a backing field such as _totalCost therefore changes the
    /// serialized form even if the public property keeps its name.
    /// </summary>
    [Serializable]
    public class ProcSsftpPurchGetReturnBasketItemsResultRow
    {
        /// <summary>
        /// Count kept as given. Null and 0 differ, so a caller summing attachments must decide how
        /// to treat null.
        /// </summary>
        private Nullable<int> _attachmentCount;
        /// <summary>
        /// AvailableStock is independent of LandingQuantity and DamagedOrIncorrectQty, so a row
        /// with AvailableStock 2 and LandingQuantity 5 is accepted without complaint.
        /// </summary>
        private Nullable<int> _availableStock;
        private string _componentClassCode;
        private string _componentId;
        private string _componentMaker;
        private string _componentModel;
        private string _componentName;
        private string _componentPosition;
        /// <summary>
        /// Nullable date; null stands for no warranty date given and is not replaced by a default.
        /// </summary>
        private Nullable<DateTime> _componentWarrantyDate;
        private string _condition;
        private string _conditionId;
        /// <summary>
        /// ContactedSupplier, IsComponentActive, IsDamagedGood, IsDangerousGood, IsIncorrectItem,
        /// OnHire and ReturnBackToVessel are all three-state. A check like
        /// IsDamagedGood.GetValueOrDefault() turns null into false, which hides a missing value.
        /// </summary>
        private Nullable<System.Boolean> _contactedSupplier;
        private string _coyId;
        private string _currency;
        /// <summary>
        /// One combined quantity. The class does not split it by IsDamagedGood or IsIncorrectItem,
        /// and it is not capped at LandingQuantity.
        /// </summary>
        private Nullable<int> _damagedOrIncorrectQty;
        /// <summary>
        /// DateReceived and ReceivedDate are two separate nullable dates with near-identical names.
        /// Nothing copies one into the other, so setting only one leaves the other null.
        /// </summary>
        private Nullable<DateTime> _dateReceived;
        private string _drawingPosition;
        private Nullable<System.Boolean> _isComponentActive;
        private Nullable<System.Boolean> _isDamagedGood;
        private Nullable<System.Boolean> _isDangerousGood;
        private Nullable<System.Boolean> _isIncorrectItem;
        private string _itemName;
        private string _itemType;
        /// <summary>
        /// LandingBasketSourceId, MlaIdLandingBasketSource, MlaIdLandingItemSource, MlaIdReason and
        /// LandingReason are separate strings, and nothing here links them or keeps them in step.
        /// </summary>
        private string _landingBasketSourceId;
        private string _landingFormId;
        private string _landingFormItemId;
        private string _landingFormReferenceNumber;
        /// <summary>
        /// Whole units only. An explicit cast from 2.5 stores 2, because the conversion truncates
        /// toward zero.
        /// </summary>
        private Nullable<int> _landingQuantity;
        private string _landingReason;
        private string _locationDescription;
        private string _locationId;
        private string _makerReferenceNumber;
        /// <summary>
        /// Plain text that is not applied to any quantity here; LandingQuantity 3 stays 3 whatever
        /// unit is set.
        /// </summary>
        private string _measurementUnit;
        private string _mlaIdLandingBasketSource;
        private string _mlaIdLandingItemSource;
        private string _mlaIdReason;
        private Nullable<System.Boolean> _onHire;
        /// <summary>
        /// OrderId, OrderLineId and OrderNumber are stored independently, so a row can have an
        /// OrderNumber with a null OrderId.
        /// </summary>
        private string _orderId;
        private string _orderLineId;
        private string _orderNumber;
        private string _partType;
        private string _pgrId;
        private string _pilId;
        private string _plateSheetNumber;
        private string _portReceived;
        private string _ptrId;
        private Nullable<DateTime> _receivedDate;
        private Nullable<System.Boolean> _returnBackToVessel;
        /// <summary>
        /// Free-form string, so no format or uniqueness check applies.
        /// </summary>
        private string _serialNumber;
        private string _ssnId;
        private string _supplierId;
        private string _supplierName;
        /// <summary>
        /// TotalCost, TotalCostBase and UnitCost are not computed from each other or from
        /// LandingQuantity. UnitCost 12.50 with LandingQuantity 4 does not make TotalCost 50.00
        /// unless the setter supplies that value.
        /// </summary>
        private Nullable<System.Decimal> _totalCost;
        /// <summary>
        /// The base amount and Currency are separate members; no conversion rate is held or applied
        /// here.
        /// </summary>
        private Nullable<System.Decimal> _totalCostBase;
        /// <summary>
        /// Repeated per row; nothing keeps the copies equal across rows.
        /// </summary>
        private Nullable<int> _totalRecords;
        private Nullable<System.Decimal> _unitCost;
        /// <summary>
        /// Free text that may be null or empty; no length limit applies at this level.
        /// </summary>
        private string _vesselComments;
        private string _vivId;

        /// <summary>
        /// Explicit public parameterless constructor that leaves every member null. Serializers and
        /// object initializers that need such a constructor depend on it, and if it were removed
        /// while another constructor was added, the implicit one would disappear.
        /// </summary>
        public ProcSsftpPurchGetReturnBasketItemsResultRow()
        { }

        public Nullable<int> AttachmentCount
        {
            get { return _attachmentCount; }
            set { _attachmentCount = value; }
        }
        public Nullable<int> AvailableStock
        {
            get { return _availableStock; }
            set { _availableStock = value; }
        }
        public string ComponentClassCode
        {
            get { return _componentClassCode; }
            set { _componentClassCode = value; }
        }
        public string ComponentId
        {
            get { return _componentId; }
            set { _componentId = value; }
        }
        public string ComponentMaker
        {
            get { return _componentMaker; }
            set { _componentMaker = value; }
        }
        public string ComponentModel
        {
            get { return _componentModel; }
            set { _componentModel = value; }
        }
        public string ComponentName
        {
            get { return _componentName; }
            set { _componentName = value; }
        }
        public string ComponentPosition
        {
            get { return _componentPosition; }
            set { _componentPosition = value; }
        }
        public Nullable<DateTime> ComponentWarrantyDate
        {
            get { return _componentWarrantyDate; }
            set { _componentWarrantyDate = value; }
        }
        public string Condition
        {
            get { return _condition; }
            set { _condition = value; }
        }
        public string ConditionId
        {
            get { return _conditionId; }
            set { _conditionId = value; }
        }
        public Nullable<System.Boolean> ContactedSupplier
        {
            get { return _contactedSupplier; }
            set { _contactedSupplier = value; }
        }
        public string CoyId
        {
            get { return _coyId; }
            set { _coyId = value; }
        }
        public string Currency
        {
            get { return _currency; }
            set { _currency = value; }
        }
        public Nullable<int> DamagedOrIncorrectQty
        {
            get { return _damagedOrIncorrectQty; }
            set { _damagedOrIncorrectQty = value; }
        }
        public Nullable<DateTime> DateReceived
        {
            get { return _dateReceived; }
            set { _dateReceived = value; }
        }
        public string DrawingPosition
        {
            get { return _drawingPosition; }
            set { _drawingPosition = value; }
        }
        public Nullable<System.Boolean> IsComponentActive
        {
            get { return _isComponentActive; }
            set { _isComponentActive = value; }
        }
        public Nullable<System.Boolean> IsDamagedGood
        {
            get { return _isDamagedGood; }
            set { _isDamagedGood = value; }
        }
        public Nullable<System.Boolean> IsDangerousGood
        {
            get { return _isDangerousGood; }
            set { _isDangerousGood = value; }
        }
        public Nullable<System.Boolean> IsIncorrectItem
        {
            get { return _isIncorrectItem; }
            set { _isIncorrectItem = value; }
        }
        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }
        public string ItemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }
        public string LandingBasketSourceId
        {
            get { return _landingBasketSourceId; }
            set { _landingBasketSourceId = value; }
        }
        public string LandingFormId
        {
            get { return _landingFormId; }
            set { _landingFormId = value; }
        }
        public string LandingFormItemId
        {
            get { return _landingFormItemId; }
            set { _landingFormItemId = value; }
        }
        public string LandingFormReferenceNumber
        {
            get { return _landingFormReferenceNumber; }
            set { _landingFormReferenceNumber = value; }
        }
        public Nullable<int> LandingQuantity
        {
            get { return _landingQuantity; }
            set { _landingQuantity = value; }
        }
        public string LandingReason
        {
            get { return _landingReason; }
            set { _landingReason = value; }
        }
        public string LocationDescription
        {
            get { return _locationDescription; }
            set { _locationDescription = value; }
        }
        public string LocationId
        {
            get { return _locationId; }
            set { _locationId = value; }
        }
        public string MakerReferenceNumber
        {
            get { return _makerReferenceNumber; }
            set { _makerReferenceNumber = value; }
        }
        public string MeasurementUnit
        {
            get { return _measurementUnit; }
            set { _measurementUnit = value; }
        }
        public string MlaIdLandingBasketSource
        {
            get { return _mlaIdLandingBasketSource; }
            set { _mlaIdLandingBasketSource = value; }
        }
        public string MlaIdLandingItemSource
        {
            get { return _mlaIdLandingItemSource; }
            set { _mlaIdLandingItemSource = value; }
        }
        public string MlaIdReason
        {
            get { return _mlaIdReason; }
            set { _mlaIdReason = value; }
        }
        public Nullable<System.Boolean> OnHire
        {
            get { return _onHire; }
            set { _onHire = value; }
        }
        public string OrderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        public string OrderLineId
        {
            get { return _orderLineId; }
            set { _orderLineId = value; }
        }
        public string OrderNumber
        {
            get { return _orderNumber; }
            set { _orderNumber = value; }
        }
        public string PartType
        {
            get { return _partType; }
            set { _partType = value; }
        }
        public string PgrId
        {
            get { return _pgrId; }
            set { _pgrId = value; }
        }
        public string PilId
        {
            get { return _pilId; }
            set { _pilId = value; }
        }
        public string PlateSheetNumber
        {
            get { return _plateSheetNumber; }
            set { _plateSheetNumber = value; }
        }
        public string PortReceived
        {
            get { return _portReceived; }
            set { _portReceived = value; }
        }
        public string PtrId
        {
            get { return _ptrId; }
            set { _ptrId = value; }
        }
        public Nullable<DateTime> ReceivedDate
        {
            get { return _receivedDate; }
            set { _receivedDate = value; }
        }
        public Nullable<System.Boolean> ReturnBackToVessel
        {
            get { return _returnBackToVessel; }
            set { _returnBackToVessel = value; }
        }
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }
        public string SsnId
        {
            get { return _ssnId; }
            set { _ssnId = value; }
        }
        public string SupplierId
        {
            get { return _supplierId; }
            set { _supplierId = value; }
        }
        public string SupplierName
        {
            get { return _supplierName; }
            set { _supplierName = value; }
        }
        public Nullable<System.Decimal> TotalCost
        {
            get { return _totalCost; }
            set { _totalCost = value; }
        }
        public Nullable<System.Decimal> TotalCostBase
        {
            get { return _totalCostBase; }
            set { _totalCostBase = value; }
        }
        public Nullable<int> TotalRecords
        {
            get { return _totalRecords; }
            set { _totalRecords = value; }
        }
        public Nullable<System.Decimal> UnitCost
        {
            get { return _unitCost; }
            set { _unitCost = value; }
        }
        public string VesselComments
        {
            get { return _vesselComments; }
            set { _vesselComments = value; }
        }
        public string VivId
        {
            get { return _vivId; }
            set { _vivId = value; }
        }
    }
}
