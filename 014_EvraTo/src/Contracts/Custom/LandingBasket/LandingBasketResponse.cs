using System;

namespace EvraTo.Contracts.Custom.LandingBasket
{
    /// <summary>
    /// Landing basket JSON response
    /// </summary>
    public class LandingBasketResponse
    {
        /// <summary>
        /// Landing basket id
        /// </summary>
        public string LfbId { get; set; }
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Landing basket UI Source Id
        /// </summary>
        public string MlaIdUISource { get; set; }
        /// <summary>
        /// Landing basket UI Source Description
        /// </summary>
        public string UISourceDescription { get; set; }
        /// <summary>
        /// Landing basket Source Id
        /// </summary>
        public string MlaIdSource { get; set; }
        /// <summary>
        /// Landing basket Source Description
        /// </summary>
        public string SourceDescription { get; set; }
        /// <summary>
        /// Source Id
        /// </summary>
        public string SourceId { get; set; }
        /// <summary>
        /// Location Id
        /// </summary>
        public string PilId { get; set; }
        /// <summary>
        /// Location Id
        /// </summary>
        public string LocationId { get; set; }
        /// <summary>
        /// Location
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
        /// Landing Reason Decription
        /// </summary>
        public string LandingReason { get; set; }
        /// <summary>
        /// Remark
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// Is Receive Applicable for landing
        /// </summary>
        public bool? IsReceiveApplicable { get; set; }
        /// <summary>
        /// Part ref Id
        /// </summary>
        public string PtrId { get; set; }
        /// <summary>
        /// Component Name
        /// </summary>
        public string ComponentName { get; set; }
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
        /// Inventory Name
        /// </summary>
        public string InventoryName { get; set; }
        /// <summary>
        /// Serial Number
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// Vessel Inventory id
        /// </summary>
        public string VivId { get; set; }
        /// <summary>
        /// Is Deleted
        /// </summary>
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Added for landing basket
        /// </summary>
        public bool IsAddedToLandingBasket { get; set; }
    }
}
