using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Spare part detail with its mapped components and locations.
    /// </summary>
    public class EntityInventorySparePartDetail
    {
        /// <summary>
        /// Entity  Inventory ID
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
        /// Null when not recorded.
        /// </summary>
        public bool? IsCritical { get; set; }

        /// <summary>
        /// List of mapped components for part.
        /// </summary>
        public List<EntityMappedComponentDetail> MappedComponents { get; set; }

        /// <summary>
        /// List of Inventory Location  for this spare
        /// </summary>
        public List<EntityInventoryLocation> Locations { get; set; }
    }
}
