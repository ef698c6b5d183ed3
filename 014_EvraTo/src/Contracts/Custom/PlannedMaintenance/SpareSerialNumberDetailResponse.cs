using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// One serial-numbered item. Ids and descriptions come in pairs that must describe the same
    /// row: LocationId/LocationDescription, ConditionId/Condition and StatusId/StatusDescription.
    /// RowIdentifier is a Guid and reads as Guid.Empty when not set.
    /// </summary>
    public class SpareSerialNumberDetailResponse
    {
        /// <summary>
        /// Gets or sets the SsnId value..
        /// </summary>
        public string SsnId { get; set; }

        /// <summary>
        /// Gets or sets the VesId value..
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Gets or sets the VivId value..
        /// </summary>
        public string VivId { get; set; }

        /// <summary>
        /// Gets or sets the SerialNumber value..
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the SerialNumberDescription value..
        /// </summary>
        public string SerialNumberDescription { get; set; }
        
        /// <summary>
        /// Gets or sets the MlaIdSource value..
        /// </summary>
        public string MlaIdSource { get; set; }
        
        /// <summary>
        /// Gets or sets the SourceDescripion value..
        /// </summary>
        public string SourceDescription { get; set; }

        /// <summary>
        /// Gets or sets the PilIdLocation value..
        /// </summary>
        public string PilIdLocation { get; set; }

        /// <summary>
        /// Gets or sets the LocationId value..
        /// </summary>
        public string LocationId { get; set; }

        /// <summary>
        /// To bind LocationDescription value
        /// </summary>
        public string LocationDescription { get; set; } 
        
        /// <summary>
        /// Gets or sets the ConditionId value..
        /// </summary>
        public string ConditionId { get; set; }

        /// <summary>
        /// To bind Condition value
        /// </summary>
        public string Condition { get; set; } 

        /// <summary>
        /// Gets or sets the IsRented value..
        /// </summary>
        public bool IsRented { get; set; }

        /// <summary>
        /// Gets or sets the StatusId value..
        /// </summary>
        public string StatusId { get; set; }

        /// <summary>
        /// To bind StatusDescription value
        /// </summary>
        public string StatusDescription { get; set; } 

        /// <summary>
        /// Gets or sets the IsCertificateReceived value..
        /// </summary>
        public bool IsCertificateReceived { get; set; } 
        /// <summary>
        /// Gets or sets the IsCertificateUploaded value..
        /// </summary>
        public bool IsCertificateUploaded { get; set; } 

        /// <summary>
        /// Gets or sets the Volume value..
        /// </summary>
        public decimal? Volume { get; set; }

        /// <summary>
        /// Gets or sets the Manufacturer value..
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        /// Gets or sets the Remarks value..
        /// </summary>
        public string Remarks { get; set; }
        
        /// <summary>
        /// Gets or sets the AttachmentCount value..
        /// </summary>
        public int AttachmentCount { get; set; }

        /// <summary>
        /// Gets or sets the IsDeleted value..
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the RowIdentifier value..
        /// </summary>
        public System.Guid RowIdentifier { get; set; }

        /// <summary>
        /// UnitId and UnitDescription form another id/text pair. Volume above is a nullable decimal
        /// that has meaning only together with its unit.
        /// </summary>
        public string UnitId { get; set; }

        public string UnitDescription { get; set; }

        public string CompanyId { get; set; }

        /// <summary>
        /// Nested barcode record that is null unless set. Check it before reading BarcodeText.
        /// </summary>
        public InventoryBarcode BarcodeDetail { get; set; }

        public string LocationHierarchy { get; set; }

        /// <summary>
        /// Nullable, so an item without an expiry carries null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
    }
}
