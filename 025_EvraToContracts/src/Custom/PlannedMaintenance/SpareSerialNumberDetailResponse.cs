/*
 * Describes one serial-numbered spare item as a data contract. It covers the item's serial number,
 * source, location, condition, status, rental and certificate flags, volume, unit, barcode and
 * attachment count. GoodReceiptDetail.UniqueIdentifiers holds a list of these. Every property is a
 * [DataMember] named after the property.
 */
using System;
using System.Web.Script.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;


namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class SpareSerialNumberDetailResponse
    {
        [DataMember]
        public string SsnId { get; set; }
        [DataMember]
        public string VesId { get; set; }
        [DataMember]
        public string VivId { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string SerialNumberDescription { get; set; }
        [DataMember]
        public string MlaIdSource { get; set; }

        [DataMember]
        public string SourceDescription { get; set; }

        [DataMember]
        public string PilIdLocation { get; set; }
        [DataMember]
        public string LocationId { get; set; }
        [DataMember]
        public string LocationDescription { get; set; }
        [DataMember]
        public string ConditionId { get; set; }
        [DataMember]
        public string Condition { get; set; }
        [DataMember]
        public bool IsRented { get; set; }
        [DataMember]
        public string StatusId { get; set; }
        [DataMember]
        public string StatusDescription { get; set; }
        /// <summary>
        /// Both certificate flags are non-nullable bools, so an absent value reads as false rather
        /// than unknown.
        /// </summary>
        [DataMember]
        public bool IsCertificateReceived { get; set; }
        [DataMember]
        public bool IsCertificateUploaded { get; set; }
        /// <summary>
        /// Nullable decimal with no unit member of its own; UnitId and UnitDescription below are
        /// separate strings.
        /// </summary>
        [DataMember]
        public decimal? Volume { get; set; }
        [DataMember]
        public string Manufacturer { get; set; }
        [DataMember]
        public string Remarks { get; set; }
        [DataMember]
        public int AttachmentCount { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }

        [DataMember]
        public Guid RowIdentifier { get; set; }

        [DataMember]
        public string UnitId { get; set; }

        [DataMember]
        public string UnitDescription { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// Nests a full InventoryBarcode object and is null unless set.
        /// </summary>
        [DataMember]
        public InventoryBarcode BarcodeDetail { get; set; }

        /// <summary>
        /// A plain string, matching the member of the same name on InventoryLocation.
        /// </summary>
        [DataMember]
        public string LocationHierarchy { get; set; }
    }

}
