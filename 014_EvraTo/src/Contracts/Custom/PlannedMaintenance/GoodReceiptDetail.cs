using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// To bind good receipt value
    /// </summary>
    public class GoodReceiptDetail
    {
        /// <summary>
        /// To bind OrderLineId
        /// </summary>
        public string OrderLineId { get; set; }

        /// <summary>
        /// To bind ReceivedDate
        /// </summary>
        public DateTime ReceivedDate { get; set; }

        /// <summary>
        /// To bind PortId
        /// </summary>
        public string PortId { get; set; }

        /// <summary>
        /// To bind PoorQuality
        /// </summary>
        public bool PoorQuality { get; set; }

        /// <summary>
        /// To bind CertificateReceived
        /// </summary>
        public bool? CertificateReceived { get; set; }

        /// <summary>
        /// To bind IncorrectItem
        /// </summary>
        public bool IncorrectItem { get; set; }

        /// <summary>
        /// To bind ReceivedQuantity
        /// </summary>
        public int ReceivedQuantity { get; set; }

        /// <summary>
        /// To bind InventoryLocations
        /// </summary>
        public List<InventoryLocation> InventoryLocations { get; set; }

        /// <summary>
        /// Ordered Quantity
        /// </summary>
        public int OrderedQuantity { get; set; }

        /// <summary>
        /// To bind VivId
        /// </summary>
        public string VivId { get; set; }

        /// <summary>
        /// To bind PackingQuality
        /// </summary>
        public int PackingQuality { get; set; }

        /// <summary>
        /// Item Damaged/Empty Quantity
        /// </summary>
        public int? ItemDamagedQty { get; set; }

        /// <summary>
        /// Is Item Rejected?
        /// </summary>
        public bool IsItemRejected { get; set; }

        /// <summary>
        /// To Bind Damaged Quantity Remark
        /// </summary>
        public string DamagedQtyRemark { get; set; }

        /// <summary>
        /// to Bind IsServiceOrderLine
        /// </summary>
        public bool IsServiceOrderLine { get; set; }


        /// <summary>
        /// Non-nullable int, so an omitted value binds as 0 rather than null.
        /// </summary>
        public int UsedQuantity { get; set; }

        public string PtrId { get; set; }

        /// <summary>
        /// Nullable, unlike ReceivedDate, which is a plain DateTime and reads as DateTime.MinValue
        /// when not supplied.
        /// </summary>
        public DateTime? WarrantyDate { get; set; }

        /// <summary>
        /// Not initialized here, so it is null unless the sender fills it. Check for null before
        /// iterating.
        /// </summary>
        public List<SpareSerialNumberDetailResponse> UniqueIdentifiers { get; set; }

        public bool TrackSerialNumber { get; set; }

        public string OdsGasTypeId { get; set; }

        public string OdsGasType { get; set; }
        /// <summary>
        /// To bind SubstanceName
        /// </summary>
        public string SubstanceName { get; set; }

        public string RentedCompanyId { get; set; }
        
        public string RentedCompany { get; set; }

        /// <summary>
        /// Weight and volume each pair a nullable amount with a unit string. An amount means
        /// nothing without its unit, so set or clear both together.
        /// </summary>
        public decimal? InventoryWeight { get; set; }
        public string InventoryWeightMeasurementUnit { get; set; }
        public decimal? InventoryVolume { get; set; }
        public string InventoryVolumeMeasurementUnit { get; set; }
        /// <summary>
        /// Non-nullable bools. An omitted value reads as false.
        /// </summary>
        public bool IncludeInventoryInStockReport { get; set; }

        public bool IsInventoryDangerousGoods { get; set; }
        public string DangerousGoodsId { get; set; }
        public string DangerousGoodsDescription { get; set; }

        /// <summary>
        /// Kept apart from ReceivedQuantity. Nothing in this type adds them up or checks them
        /// against OrderedQuantity.
        /// </summary>
        public int PreviouslyReceivedQuantity { get; set; }

        public string PartName { get; set; }

        public int OrderLineNumber { get; set; }

        /// <summary>
        /// Nullable, like CertificateReceived, so null is a third state distinct from false.
        /// </summary>
        public bool? CertificateRequired { get; set; }
    }
}
