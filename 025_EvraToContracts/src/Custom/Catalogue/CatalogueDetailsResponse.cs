/*
 * Flat detail record for one catalogue item. It carries catalogue and part identity,
 * dangerous-goods and certificate flags, pricing and quantities, supplier and currency, and the
 * parent section and section the item sits in, with their document status. It ends with pack size,
 * availability, a product image URL and a reference number.
 */
using System.ServiceModel;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Catalogue
{
    [DataContract]
    public class CatalogueDetailsResponse
    {
        [DataMember]
        public string CatId { get; set; }
        [DataMember]
        public string VivId { get; set; }
        [DataMember]
        public string CidId { get; set; }
        [DataMember]
        public string CatalogueName { get; set; }
        [DataMember]
        public string PartName { get; set; }
        [DataMember]
        public string MakerReferenceNumber { get; set; }
        [DataMember]
        public string DglId { get; set; }
        [DataMember]
        public string DangerousGoodsDescription { get; set; }
        [DataMember]
        public string DrawingPosition { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Most flags here are nullable bools, so they allow true, false or unknown. IsDiscontinued
        /// is a plain bool and reads false when absent.
        /// </summary>
        [DataMember]
        public bool? CertificateRequired { get; set; }
        [DataMember]
        public string CertificateName { get; set; }
        [DataMember]
        public string HarmonizedNumber { get; set; }
        [DataMember]
        public decimal? HarmonizedWeight { get; set; }
        [DataMember]
        public string UnitOfMeasurement { get; set; }
        /// <summary>
        /// Quantities are nullable ints and prices nullable decimals. A null price is not zero and
        /// should not be summed as one.
        /// </summary>
        [DataMember]
        public int? RequiredQuantity { get; set; }
        [DataMember]
        public decimal? UnitPrice { get; set; }
        [DataMember]
        public decimal? BaseUnitCost { get; set; }
        [DataMember]
        public bool? IsDeleted { get; set; }
        [DataMember]
        public string PlateSheetNumber { get; set; }
        [DataMember]
        public bool? IsDangerousGoods { get; set; }
        [DataMember]
        public string SupplierId { get; set; }
        [DataMember]
        public string CurrencyId { get; set; }
        [DataMember]
        public string ComponentName { get; set; }
        [DataMember]
        public int? MinOrderQuantity { get; set; }
        [DataMember]
        public string EttId { get; set; }
        [DataMember]
        public int? CloudDocumentStatus { get; set; }
        /// <summary>
        /// UnitCost is a string, unlike the decimal UnitPrice and BaseUnitCost, so arithmetic on it
        /// needs a parse with an explicit culture to avoid decimal-separator mismatches.
        /// </summary>
        [DataMember]
        public string UnitCost { get; set; }
        [DataMember]
        public string ParentSectionName { get; set; }
        [DataMember]
        public string ParentSectionId { get; set; }
        [DataMember]
        public string SectionId { get; set; }
        [DataMember]
        public string SectionName { get; set; }
        [DataMember]
        public string SectionDocumentId { get; set; }
        /// <summary>
        /// This status is non-nullable, unlike CloudDocumentStatus above, so a missing value
        /// deserializes as 0 and cannot be told apart from a real status of 0.
        /// </summary>
        [DataMember]
        public int SectionCloudDocumentStatus { get; set; }
        [DataMember]
        public bool IsDiscontinued { get; set; }
        [DataMember]
        public decimal? PackSize { get; set; }
        [DataMember]
        public string PackSizeUnit { get; set; }
        [DataMember]
        public string EAN_No { get; set; }
        [DataMember]
        public int? VivRob { get; set; }
        [DataMember]
        public string BelvitoProductId { get; set; }
        [DataMember]
        public string Availability { get; set; }
        [DataMember]
        public string ProductImageUrl { get; set; }
        [DataMember]
        public string InternalReferenceNumber { get; set; }
    }
}
