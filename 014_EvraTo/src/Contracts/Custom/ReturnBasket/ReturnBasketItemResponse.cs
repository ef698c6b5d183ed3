/*
 * Flat result row for one return basket item. It groups component and item identity, order and
 * order line, supplier receipt, stock and landing details, landing form links, equipment data, and
 * return-to-supplier cost fields. Nullable bools, ints, decimals and dates mark values that may be
 * absent, while plain bools and ints read as false or zero when unset. The type holds no logic;
 * whatever fills it decides which groups carry values.
 */
namespace EvraTo.Contracts.Custom.ReturnBasket
{
    using System;

    /// <summary>
    /// Represents a item that is returned from a bulk return basket operation.
    /// </summary>
    public class ReturnBasketItemResponse
    {
        public string ComponentId { get; set; }

        public string ComponentName { get; set; }

        public string PgrId { get; set; }

        public string MlaIdLandingItemSource { get; set; }

        public string VivId { get; set; }

        public string ItemName { get; set; }

        public string MakerReferenceNumber { get; set; }

        public string PlateSheetNumber { get; set; }

        public string DrawingPosition { get; set; }

        public string MeasurementUnit { get; set; }

        public string PartType { get; set; }

        public bool IsDangerousGood { get; set; }

        /// <summary>
        /// Three-state: null stays distinct from an explicit false.
        /// </summary>
        public bool? IsReceiveApplicable { get; set; }

        public string CoyId { get; set; }

        public string OrderNumber { get; set; }

        public string OrderId { get; set; }
        
        public string OrderLineId { get; set; }

        public bool IsIncorrectItem { get; set; }
        
        public bool IsDamagedGood { get; set; }

        // Supplier receipt related properties
        public string SupplierName { get; set; }
        
        public DateTime? ReceivedDate { get; set; }
        
        /// <summary>
        /// Nullable, so null differs from a count of zero damaged or incorrect items.
        /// </summary>
        public int? DamagedOrIncorrectQty { get; set; }

        public string SsnId { get; set; }

        public string SerialNumber { get; set; }
        
        public string PilId { get; set; }
        
        public string LocationId { get; set; }
        
        public string Location { get; set; }

        public string ConditionId { get; set; }

        public string Condition { get; set; }

        /// <summary>
        /// Both stock and landing quantity are nullable, so a missing figure is null rather than
        /// zero; comparisons between them need a null check first.
        /// </summary>
        public int? AvailableStock { get; set; }

        public int? LandingQuantity { get; set; }
        
        public string MlaIdReason { get; set; }
        
        public string LandingReason { get; set; }
        
        public string MlaIdLandingBasketSource { get; set; }
        
        public string ItemType { get; set; }

        public string LandingBasketSourceId { get; set; }

        public bool IsDeleted { get; set; }

        // Port Landing Form related Properties
        public string LandingFormId { get; set; }
        
        public string LandingFormItemId { get; set; }
        
        public string LandingFormReferenceNumber { get; set; }

        // Vessel Equipment Details
        public string ComponentPosition { get; set; }

        public string ComponentMaker { get; set; }

        public string ComponentModel { get; set; }

        public DateTime? ComponentWarrantyDate { get; set; }
        
        public string ComponentClassCode { get; set; }
        
        public bool IsComponentActive { get; set; }
        
        public string LandingComponentId { get; set; }

        // Return to Supplier Details
        public string SupplierId { get; set; }
        
        /// <summary>
        /// Nullable decimals use C# lifted arithmetic, so any sum or product that involves null
        /// yields null. For example, a null UnitCost times a quantity of 3 gives null, not 0.
        /// </summary>
        public decimal? UnitCost { get; set; }
        
        public string Currency { get; set; }
        
        public bool OnHire { get; set; }

        public decimal? TotalCost { get; set; }
        
        public decimal? TotalCostBase { get; set; }
        
        public DateTime? DateReceived { get; set; }
        
        public string PortReceived { get; set; }
        
        /// <summary>
        /// Plain int counts, here and below, read as zero when not filled.
        /// </summary>
        public int AttachmentCount { get; set; }

        public string VesselComments { get; set; }
        public int InvoiceComparatorCount { get; set; }
        public int OrderInvoiceCount { get; set; }

        /// <summary>
        /// Null means no answer was given, distinct from true or false.
        /// </summary>
        public bool? SupplierContacted { get; set; }

        public string VesId { get; set; }
    }
}
