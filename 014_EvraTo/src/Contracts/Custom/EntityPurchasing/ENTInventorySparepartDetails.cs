using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Full record of an entity inventory spare part with its mapped components and locations.
    /// </summary>
    public class ENTInventorySparepartDetails
    {
        /// <summary>
        /// Company that owns the part.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// PK to identify Entity Inventory
        /// </summary>
        public string EpiId { get; set; }

        /// <summary>
        /// Part Name
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// Makers Reference Number.
        /// </summary>
        public string MakerReferenceNumber { get; set; }

        /// <summary>
        /// Plate No
        /// </summary>
        public string PlateSheetNumber { get; set; }

        /// <summary>
        /// Drawing Position number of the Part
        /// </summary>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// short Code for the Unit of measurement - Ex: pcs, Mtr
        /// </summary>
        public string UnitOfMeasurement { get; set; }

        /// <summary>
        /// Flag for determine if the spare is a common units stock item
        /// </summary>
        public bool IsStockItem { get; set; }

        /// <summary>
        /// Flag for determine if the sparepart require special PSGs & precautions due to its nature
        /// </summary>
        public bool IsDangerousGoods { get; set; }
        /// <summary>
        /// Dangerous goods class id; DangerousGoodsDescription holds its text.
        /// </summary>
        public string DangerousGoodsId { get; set; }

        /// <summary>
        /// Dangerous Goods Description
        /// </summary>
        public string DangerousGoodsDescription { get; set; }

        /// <summary>
        /// Flag for determine if the sparepart certificate is require to order
        /// </summary>
        public bool IsCertificateRequired { get; set; }
        /// <summary>
        /// Certificate Name if certficate is required.
        /// </summary>
        public string CertificateName { get; set; }

        /// <summary>
        /// HS Code - For duty calculation.
        /// </summary>
        public string HarmonizedNumber { get; set; }
        /// <summary>
        /// Weight for HS Code - For duty caluclation
        /// </summary>
        public decimal? HarmonizedWeight { get; set; }

        /// <summary>
        /// Volume in Meter Cube - To Calcualte Shipping
        /// </summary>
        public decimal? Volume { get; set; }
        /// <summary>
        /// Volume unit cm ( its optional for future enhancement)
        /// </summary>
        public string VolumeUnit { get; set; }
        /// <summary>
        /// Weight in Kg - for shipping calculation.
        /// </summary>
        public decimal? Weight { get; set; }
        /// <summary>
        /// Weight unit Gram
        /// </summary>
        public string WeightUnit { get; set; }

        /// <summary>
        /// Shelf Life of the item.
        /// </summary>
        public int? ShelfLifeDuration { get; set; }
        /// <summary>
        /// filled automatically when ShelfLifeDuration is entered.
        /// </summary>
        public string ShelfLifeDurationUnit { get; set; }

        /// <summary>
        /// Updated with The Price of the last delivered order.
        /// </summary>
        public decimal? LastPurchaseCost { get; set; }

        /// <summary>
        /// Minimum Quantity on Stock - need to order more.
        /// </summary>
        public int? MinimumStock { get; set; }

        /// <summary>
        /// Maximum allowed spares in the Stock - Bin Full.
        /// </summary>
        public int? MaximumStock { get; set; }

        /// <summary>
        /// Indicate the quantity should be recorded to initiate the order process
        /// </summary>
        public int? ReorderLevel { get; set; }

        /// <summary>
        /// List of mapped components for part.
        /// </summary>
        public List<EntityMappedComponentDetail> MappedComponents { get; set; }

        /// <summary>
        /// List of Inventory Location  for this spare
        /// </summary>
        public List<EntityInventoryLocation> Locations { get; set; }

        /// <summary>
        /// Part type id.
        /// </summary>
        public string PartTypeId { get; set; }

        /// <summary>
        /// Average cost of the part.
        /// </summary>
        public decimal? AverageCost { get; set; }

        /// <summary>
        /// Average days from order to delivery.
        /// </summary>
        public int? AverageLeadTimeInDays { get; set; }

        /// <summary>
        /// Null when not recorded; when true RentedCompanyId and RentedCompanyName name the owner.
        /// </summary>
        public bool? IsRented { get; set; }
        /// <summary>
        /// Lead time in days.
        /// </summary>
        public int? LeadDays { get; set; }

        /// <summary>
        /// Name of the company the part is rented from.
        /// </summary>
        public string RentedCompanyName { get; set; }

        /// <summary>
        /// Id of the company the part is rented from.
        /// </summary>
        public string RentedCompanyId { get; set; }

        /// <summary>
        /// Free-text comment.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Quantity remaining on board; plain int, so 0 stands for unknown too.
        /// </summary>
        public int ROB { get; set; }

        /// <summary>
        /// Ett id, as stored.
        /// </summary>
        public string EttId { get; set; }

        /// <summary>
        /// Null when not recorded.
        /// </summary>
        public bool? IsCritical { get; set; }

        /// <summary>
        /// Cost from the last sale.
        /// </summary>
        public decimal? LastSalesCost { get; set; }
    }
}
