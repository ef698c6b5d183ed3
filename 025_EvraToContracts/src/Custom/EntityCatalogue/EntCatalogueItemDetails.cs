/*
 * Data contract flattening one catalogue item together with its section and parent section: part
 * and maker details, dangerous goods and certificate data, harmonized data, pricing, quantities,
 * supplier and currency ids, document references and statuses, and packing. Most numeric and flag
 * fields are nullable; SectionCloudDocumentStatus and IsDiscontinued are not, and default to zero
 * and false.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    [DataContract]
    public class EntCatalogueItemDetails
    {
        [DataMember]
        public string EchId { get; set; }
        [DataMember]
        public string EpiId { get; set; }
        [DataMember]
        public string EciId { get; set; }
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
        /// Nullable, so null stays distinct from false.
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
        [DataMember]
        public int? RequiredQuantity { get; set; }
        [DataMember]
        public decimal? UnitPrice { get; set; }
        [DataMember]
        public decimal? BaseUnitCost { get; set; }
        [DataMember]
        public bool? IsDeleted { get; set; }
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
        /// <summary>
        /// The document status is a plain nullable int rather than an enum; this contract does not
        /// define what its values mean.
        /// </summary>
        [DataMember]
        public int? CloudDocumentStatus { get; set; }
        /// <summary>
        /// UnitCost here is a string, while UnitPrice and BaseUnitCost are decimals, so this field
        /// holds text rather than a number.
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
        [DataMember]
        public int SectionCloudDocumentStatus { get; set; }
        [DataMember]
        public bool IsDiscontinued { get; set; }
        /// <summary>
        /// PackSize is a nullable decimal that is read together with its PackSizeUnit text.
        /// </summary>
        [DataMember]
        public decimal? PackSize { get; set; }
        [DataMember]
        public string PackSizeUnit { get; set; }
        [DataMember]
        public string EanNo { get; set; }
        [DataMember]
        public int? EppRob { get; set; }
    }
}
