/*
 * Carries one received order line as a data contract. It holds the received and ordered
 * quantities, quality and certificate flags, a split across storage places through
 * InventoryLocation entries, and per-item serial records through SpareSerialNumberDetailResponse
 * entries. Every property is a [DataMember] with no explicit Name, so each is written under its
 * own property name, and renaming one changes the wire format. There is no logic here. Any
 * relation among OrderedQuantity, PreviouslyReceivedQuantity, ReceivedQuantity and UsedQuantity is
 * left to the code that fills the object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;


namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class GoodReceiptDetail
    {
        [DataMember]
        public string OrderLineId { get; set; }
        [DataMember]
        public DateTime ReceivedDate { get; set; }
        [DataMember]
        public string PortId { get; set; }
        [DataMember]
        public bool PoorQuality { get; set; }
        /// <summary>
        /// Unlike the plain bool flags, this is nullable, so null ("not stated") stays distinct
        /// from an explicit false; CertificateRequired at the end is typed the same way.
        /// </summary>
        [DataMember]
        public Nullable<bool> CertificateReceived { get; set; }
        [DataMember]
        public bool IncorrectItem { get; set; }
        [DataMember]
        public Int32 ReceivedQuantity { get; set; }
        [DataMember]
        public List<InventoryLocation> InventoryLocations { get; set; }
        [DataMember]
        public Int32 OrderedQuantity { get; set; }
        [DataMember]
        public string VivId { get; set; }
        [DataMember]
        public int PackingQuality { get; set; }
        /// <summary>
        /// Null means no damaged count was supplied, which is different from a count of zero.
        /// </summary>
        [DataMember]
        public int? ItemDamagedQty { get; set; }
        [DataMember]
        public bool IsItemRejected { get; set; }
        [DataMember]
        public string DamagedQtyRemark { get; set; }
        [DataMember]
        public bool IsServiceOrderLine { get; set; }
        [DataMember]
        public int UsedQuantity { get; set; }
        [DataMember]
        public string PtrId { get; set; }
        [DataMember]
        public Nullable<DateTime> WarrantyDate { get; set; }
        /// <summary>
        /// Also null unless set; each entry is a full SpareSerialNumberDetailResponse carrying its
        /// own location, condition and barcode.
        /// </summary>
        [DataMember]
        public List<SpareSerialNumberDetailResponse> UniqueIdentifiers { get; set; }
        [DataMember]
        public bool TrackSerialNumber { get; set; }
        [DataMember]
        public string OdsGasTypeId { get; set; }
        [DataMember]
        public string OdsGasType { get; set; }
        [DataMember]
        public string SubstanceName { get; set; }
        [DataMember]
        public string RentedCompanyId { get; set; }
        [DataMember]
        public string RentedCompany { get; set; }
        /// <summary>
        /// Weight and its unit travel as separate members, and nothing here checks that both are
        /// set together; volume and its unit below work the same way.
        /// </summary>
        [DataMember]
        public decimal? InventoryWeight { get; set; }
        [DataMember]
        public string InventoryWeightMeasurementUnit { get; set; }
        [DataMember]
        public decimal? InventoryVolume { get; set; }
        [DataMember]
        public string InventoryVolumeMeasurementUnit { get; set; }
        [DataMember]
        public bool IncludeInventoryInStockReport { get; set; }
        [DataMember]
        public bool IsInventoryDangerousGoods { get; set; }
        [DataMember]
        public string DangerousGoodsId { get; set; }
        [DataMember]
        public string DangerousGoodsDescription { get; set; }
        [DataMember]
        public int PreviouslyReceivedQuantity { get; set; }
        [DataMember]
        public string PartName { get; set; }
        [DataMember]
        public int OrderLineNumber { get; set; }
        [DataMember]
        public bool? CertificateRequired { get; set; }
    }
}
