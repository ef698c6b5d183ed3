using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Represents a Good Receipt Detail
    /// </summary>
    public class GoodReceiptDetailResponse
    {
        /// <summary>
        /// Gets or sets the Order Line ID
        /// </summary>
        public string OrderLineId { get; set; }

        /// <summary>
        /// Gets or sets the part name
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// Gets or sets the maker ref no
        /// </summary>
        public string MakerRefNo { get; set; }

        /// <summary>
        /// Gets or sets the plan sheet no
        /// </summary>
        public string PlateSheetNo { get; set; }

        /// <summary>
        /// Gets or sets the drawing position
        /// </summary>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// Gets or sets the unit
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// Gets or sets the qty ordered
        /// </summary>
        public int QuantityOrdered { get; set; }

        /// <summary>
        /// Gets or sets the status
        /// </summary>
        public PurchaseOrderStatus? Status { get; set; }

        /// <summary>
        /// Gets or sets the received port
        /// </summary>
        public string ReceivedPort { get; set; }

        /// <summary>
        /// Gets or sets the received quantity
        /// </summary>
        public int? ReceivedQty { get; set; }

        /// <summary>
        /// Gets or sets the received date
        /// </summary>
        public DateTime? ReceivedDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether certificate is required
        /// </summary>
        public bool? CertificateRequired { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether certificate is received
        /// </summary>
        public bool? CertificateReceived { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the received part is Poor quality
        /// </summary>
        public bool PoorQuality { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the received part is incorrect
        /// </summary>
        public bool IncorrectItem { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether item is critical
        /// </summary>
        public bool? IsCritical { get; set; }

        /// <summary>
        /// Gets or sets the vivId
        /// </summary>
        public string VivId { get; set; }

        /// <summary>
        /// Gets or sets the component name
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// Gets or sets the component position
        /// </summary>
        public string ComponentPosition { get; set; }        

        /// <summary>
        /// Gets or sets the component class code
        /// </summary>
        public string ComponentClassCode { get; set; }

        /// <summary>
        /// Gets or sets the component model
        /// </summary>
        public string ComponentModel { get; set; }

        /// <summary>
        /// Gets or sets the component maker
        /// </summary>
        public string ComponentMaker { get; set; }

        /// <summary>
        /// Gets or sets the order line no
        /// </summary>
        public int OrderLineNumber { get; set; }

        /// <summary>
        /// Gets or sets the priority
        /// </summary>
        public PurchaseOrderPriority? Priority { get; set; }

        /// <summary>
        /// Gets or sets the quantity requested
        /// </summary>
        public int? QuantityRequested { get; set; }

        /// <summary>
        /// Gets or sets the system area name
        /// </summary>
        public string SystemAreaName { get; set; }

        /// <summary>
        /// Gets or sets the component id
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// Gets or sets the unit cost
        /// </summary>
        public decimal? UnitCost { get; set; }

        /// <summary>
        /// Gets or sets the TechMinQty
        /// </summary>
        public int? TechMinQty { get; set; }

        /// <summary>
        /// Gets or sets the OperationalMinQty
        /// </summary>
        public int? OperationalMinQty { get; set; }

        /// <summary>
        /// Gets or sets the Minimum reorder level
        /// </summary>
        public int? MinReorderLevel { get; set; }

        /// <summary>
        /// Gets or sets the ROB
        /// </summary>
        public int? ROB { get; set; }

        /// <summary>
        /// Gets or sets the packing quality
        /// </summary>
        public int? PackingQuality { get; set; }

        /// <summary>
        /// Gets or sets the damaged quality
        /// </summary>
        public int? DamagedQuantity { get; set; }

        /// <summary>
        /// Gets or sets the remark for the damaged quantity
        /// </summary>
        public string RemarkForDamagedQuantity { get; set; }

        /// <summary>
        /// Gets or sets the quantity parts that have been used from the inventory
        /// </summary>
        public int PartsUsedQuantity { get; set; }

        /// <summary>
        /// Gets or sets the warranty date
        /// </summary>
        public DateTime? WarrantyDate { get; set; }

        /// <summary>
        /// Gets or sets the catalog id
        /// </summary>
        public string CatalogueId { get; set; }

        /// <summary>
        /// Gets or sets the catalog name
        /// </summary>
        public string CatalogueName { get; set; }

        /// <summary>
        /// Gets or sets the supplier names
        /// </summary>
        public System.Collections.Generic.List<string> Suppliers { get; set; }

        /// <summary>
        /// Gets or sets the attachmen count
        /// </summary>
        public int AttachmentCount { get; set; }

        /// <summary>
        /// Gets or sets the TrackSerialNumber
        /// </summary>
        public bool TrackSerialNumber { get; set; }
        /// <summary>
        /// Gets or sets the OdsGasTypeId
        /// </summary>
        public string OdsGasTypeId { get; set; }

        /// <summary>
        /// Gets or sets the OdsGastype
        /// </summary>
        public string OdsGasType { get; set; }

        /// <summary>
        /// Gets or sets the SubstanceName
        /// </summary>
        public string SubstanceName { get; set; }
        /// <summary>
        /// Gets or sets the rented company id
        /// </summary>
        public string RentedCompanyId { get; set; }

        /// <summary>
        /// Gets or sets the rented company name
        /// </summary>
        public string RentedCompany { get; set; }

        /// <summary>
        /// Gets or sets the weight
        /// </summary>
        public decimal? InventoryWeight { get; set; }

        /// <summary>
        /// Gets or sets the weight measurement unit
        /// </summary>
        public string InventoryWeightMeasurementUnit { get; set; }

        /// <summary>
        /// Gets or sets the volume
        /// </summary>
        public decimal? InventoryVolume { get; set; }

        /// <summary>
        /// Gets or sets the volume measurement unit
        /// </summary>
        public string InventoryVolumeMeasurementUnit { get; set; }

        /// <summary>
        /// Gets or sets the flag to include item in stock report
        /// </summary>
        public bool IncludeInventoryInStockReport { get; set; }

        /// <summary>
        /// Gets or sets the flag for dangerous goods
        /// </summary>
        public bool IsInventoryDangerousGoods { get; set; }

        /// <summary>
        /// Gets or sets the dangerous goods id
        /// </summary>
        public string DangerousGoodsId { get; set; }

        /// <summary>
        /// Gets or sets the dangerous goods description
        /// </summary>
        public string DangerousGoodsDescription { get; set; }

        /// <summary>
        /// Gets or sets the mapped unique identifier count
        /// </summary>
        public int MappedUniqueIdentifierCount { get; set; }

        /// <summary>
        /// Gets or sets the previously received quantity of the item
        /// </summary>
        public int? PreviouslyReceivedQuantity { get; set; }

        /// <summary>
        /// Gets or sets the previously damaged quantity of the item
        /// </summary>
        public int? PreviouslyDamagedQuantity { get; set; }

        /// <summary>
        /// Gets or sets the Cid Id
        /// </summary>
        public string CidId { get; set; }

        /// <summary>
        /// Gets or sets the VLK Catalog Item Source Id
        /// </summary>
        public string VlkCatalogItemSourceId { get; set; }

        /// <summary>
        /// Gets or sets the Catalog Item Source Id
        /// </summary>
        public string CatalogItemSourceId { get; set; }

        /// <summary>
        /// Gets or sets the Catalog Source Id
        /// </summary>
        public string CatalogSourceId { get; set; }

        /// <summary>
        /// Gets or sets the VLK Catalog Source Id
        /// </summary>
        public string VlkIdCatalogSource { get; set; }
    }
}
