using System;

namespace EvraTo.Contracts.Custom.LandingBasket
{
    /// <summary>
    /// Landing Basket Item Response object
    /// </summary>
    public class LandingBasketItemResponse
    {
        /// <summary>
        /// Component Id
        /// </summary>
        public string ComponentId { get; set; }
        /// <summary>
        /// Component Name
        /// </summary>
        public string ComponentName { get; set; }
        /// <summary>
        /// PurchaseGroupId - PGR ID PurchaseGroup Hierarchy ID
        /// </summary>
        public string PgrId { get; set; }
        /// <summary>
        /// Landing Basket Source
        /// </summary>
        public string MlaIdLandingItemSource { get; set; }
        /// <summary>
        /// Vessel Inventory Item Id
        /// </summary>
        public string VivId { get; set; }
        /// <summary>
        /// Item Name
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// Reference Number
        /// </summary>
        public string MakerReferenceNumber { get; set; }
        /// <summary>
        /// Plate Sheet Number
        /// </summary>
        public string PlateSheetNumber { get; set; }
        /// <summary>
        /// Drawing Position
        /// </summary>
        public string DrawingPosition { get; set; }
        /// <summary>
        /// MeasurementUnit
        /// </summary>
        public string MeasurementUnit { get; set; }
        /// <summary>
        /// Part Type
        /// </summary>
        public string PartType { get; set; }
        /// <summary>
        /// Is Dangerous Good
        /// </summary>
        public bool IsDangerousGood { get; set; }
        /// <summary>
        /// Is Receive Applicable for landing
        /// </summary>
        public bool? IsReceiveApplicable { get; set; }
        /// <summary>
        /// Company id
        /// </summary>
        public string CoyId { get; set; }
        /// <summary>
        /// Order Number
        /// </summary>
        public string OrderNumber { get; set; }
        /// <summary>
        /// Order id
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// order line
        /// </summary>
        public string OrderLineId { get; set; }
        /// <summary>
        /// Is Incorrect item
        /// </summary>
        public bool IsIncorrectItem { get; set; }
        /// <summary>
        /// Is Damaged good
        /// </summary>
        public bool IsDamagedGood { get; set; }
        /// <summary>
        /// Supplier Name
        /// </summary>
        public string SupplierName { get; set; }
        /// <summary>
        /// Received Date
        /// </summary>
        public DateTime? ReceivedDate { get; set; }
        /// <summary>
        /// Damaged or incorrect Quantity
        /// </summary>
        public int? DamagedOrIncorrectQty { get; set; }
        /// <summary>
        /// Supplier id
        /// </summary>
        public string SsnId { get; set; }
        /// <summary>
        /// Serial Number
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// Vessel Inventory Location Id
        /// </summary>
        public string PilId { get; set; }
        /// <summary>
        /// Vessel Inventory Location Id
        /// </summary>
        public string LocationId { get; set; }
        /// <summary>
        /// Vessel Inventory Location Name
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// Condition Id
        /// </summary>
        public string ConditionId { get; set; }
        /// <summary>
        /// Condition
        /// </summary>
        public string Condition { get; set; }
        /// <summary>
        /// In Stock Quantity
        /// </summary>
        public int? AvailableStock { get; set; }
        /// <summary>
        /// Approved Qty - Actual Quantity to land
        /// </summary>
        public int? LandingQuantity { get; set; }
        /// <summary>
        /// Landing Reason Id
        /// </summary>
        public string MlaIdReason { get; set; }
        /// <summary>
        /// Landing Reason
        /// </summary>
        public string LandingReason { get; set; }
        /// <summary>
        /// Landing Basket Source Id
        /// </summary>
        public string MlaIdLandingBasketSource { get; set; }
        /// <summary>
        /// Item Type
        /// </summary>
        public string ItemType { get; set; }
        /// <summary>
        /// Landing Basket Source Id
        /// </summary>
        public string LandingBasketSourceId { get; set; }
        /// <summary>
        /// Is Deleted
        /// </summary>
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Landing Form Id
        /// </summary>
        public string LandingFormId { get; set; }
        /// <summary>
        /// Landing Form Item Id
        /// </summary>
        public string LandingFormItemId { get; set; }
        /// <summary>
        /// Landing Form Reference Number
        /// </summary>
        public string LandingFormReferenceNumber { get; set; }
        /// <summary>
        /// Component Position
        /// </summary>
        public string ComponentPosition { get; set; }
        /// <summary>
        /// Component Maker
        /// </summary>
        public string ComponentMaker { get; set; }
        /// <summary>
        /// Component Model
        /// </summary>
        public string ComponentModel { get; set; }
        /// <summary>
        /// Component Warranty Date
        /// </summary>
        public DateTime? ComponentWarrantyDate { get; set; }
        /// <summary>
        /// Component Class Code
        /// </summary>
        public string ComponentClassCode { get; set; }
        /// <summary>
        /// If Supplied component is already deleted. Will be showned with strikethrough.
        /// </summary>
        public bool IsComponentActive { get; set; }
        /// <summary>
        /// Landing component id
        /// </summary>
        public string LandingComponentId { get; set; }
        /// <summary>
        /// Supplier Id
        /// </summary>
        public string SupplierId { get; set; }
    }
}
