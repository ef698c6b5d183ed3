/*
 * Describes one catalogue-supplier link for display, combining names, ids, dates and quality data
 * as a WCF data contract. It holds two pairs of nullable dates, StartDate/ExpiryDate and
 * CatalogStartDate/CatalogEndDate, and nothing here relates one pair to the other.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class CatalogSupplierDetails
    {
        [DataMember]
        public string CatalogueId { get; set; }
        [DataMember]
        public string CatalogSupplierId { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string CompanyId { get; set; }
        [DataMember]
        public string Country { get; set; }
        [DataMember]
        public string SparePartName { get; set; }
        [DataMember]
        public string PortName { get; set; }
        [DataMember]
        public string ExWorksCountry { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public DateTime? ExpiryDate { get; set; }
        /// <summary>
        /// Nullable, so a supplier without a rating serializes as null rather than as the enum's
        /// zero value.
        /// </summary>
        [DataMember]
        public SupplierRating? SupplierRating { get; set; }
        [DataMember]
        public string SparePartID { get; set; }
        [DataMember]
        public string PortID { get; set; }
        [DataMember]
        public DateTime? CatalogStartDate { get; set; }
        [DataMember]
        public DateTime? CatalogEndDate { get; set; }
        [DataMember]
        public string PatIdQuality { get; set; }
        [DataMember]
        public string QualityDescription { get; set; }
        /// <summary>
        /// Three states: null leaves the choice unset, which is distinct from an explicit false.
        /// </summary>
        [DataMember]
        public bool? IsReplicateAllOffice { get; set; }
        [DataMember]
        public int MappedOfficeCount { get; set; }
        /// <summary>
        /// Lacks DataMember, so it never crosses the wire and a receiver always sees false.
        /// </summary>
        public bool IsApplicableForAllOffice { get; set; }
    }
}
