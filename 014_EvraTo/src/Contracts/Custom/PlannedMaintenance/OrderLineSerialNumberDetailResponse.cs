/*
 * Holds the details of one serial-numbered line as plain settable properties with no behaviour of
 * its own. Status, location, source, condition and unit each appear as an id next to its
 * description text.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class OrderLineSerialNumberDetailResponse
    {
        public string SsnId { get; set; }

        public string VesId { get; set; }

        public string VivId { get; set; }

        public string SerialNumber { get; set; }

        public string SerialNumberDescription { get; set; }

        public string MlaIdSource { get; set; }

        public string SourceDescription { get; set; }

        public string PilIdLocation { get; set; }

        public string LocationId { get; set; }

        public string LocationDescription { get; set; }

        public string ConditionId { get; set; }

        public string Condition { get; set; }

        public bool IsRented { get; set; }

        public string StatusId { get; set; }

        public string StatusDescription { get; set; }

        public bool IsCertificateReceived { get; set; }

        public bool IsCertificateUploaded { get; set; }

        /// <summary>
        /// Nullable, so a missing volume stays null instead of reading as 0.
        /// </summary>
        public decimal? Volume { get; set; }

        public string Manufacturer { get; set; }

        public string Remarks { get; set; }

        /// <summary>
        /// Not nullable, so an unset count is 0, the same value as no attachments.
        /// </summary>
        public int AttachmentCount { get; set; }

        public bool IsDeleted { get; set; }

        /// <summary>
        /// Not nullable, so it holds Guid.Empty if it is never assigned.
        /// </summary>
        public System.Guid RowIdentifier { get; set; }

        public string UnitId { get; set; }

        public string UnitDescription { get; set; }

        public string CompanyId { get; set; }

        public string RentedFromCompany { get; set; }
    }
}
