/*
 * Flat record for one catalogue item returned to callers: identity and part data, dangerous-goods
 * and certificate details, prices, section placement, pack size, stock and image links.
 */
namespace EvraTo.Framework.Common.Model.Catalogue
{
    public class CatalogueItemDetailsResponse
    {
        public string CatId { get; set; }
        public string VivId { get; set; }
        public string CidId { get; set; }
        public string CatalogueName { get; set; }
        public string PartName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DglId { get; set; }
        public string DangerousGoodsDescription { get; set; }
        public string DrawingPosition { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable bool, so a row can leave the certificate requirement unknown; IsDiscontinued
        /// below is a plain bool and reads false when unset.
        /// </summary>
        public bool? CertificateRequired { get; set; }
        public string CertificateName { get; set; }
        public string HarmonizedNumber { get; set; }
        public decimal? HarmonizedWeight { get; set; }
        public string UnitOfMeasurement { get; set; }
        public int? RequiredQuantity { get; set; }
        /// <summary>
        /// UnitPrice and BaseUnitCost are decimals, but UnitCost further down is a string, so it
        /// cannot be used in arithmetic without parsing.
        /// </summary>
        public decimal? UnitPrice { get; set; }
        public decimal? BaseUnitCost { get; set; }
        public bool? IsDeleted { get; set; }
        public string PlateSheetNumber { get; set; }
        public bool? IsDangerousGoods { get; set; }
        public string SupplierId { get; set; }
        public string CurrencyId { get; set; }
        public string ComponentName { get; set; }
        public int? MinOrderQuantity { get; set; }
        public string EttId { get; set; }
        public int? CloudDocumentStatus { get; set; }
        public string UnitCost { get; set; }
        public string ParentSectionName { get; set; }
        public string ParentSectionId { get; set; }
        public string SectionId { get; set; }
        public string SectionName { get; set; }
        public string SectionDocumentId { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 when unset, whereas CloudDocumentStatus above may be null.
        /// </summary>
        public int SectionCloudDocumentStatus { get; set; }
        public bool IsDiscontinued { get; set; }
        public decimal? PackSize { get; set; }
        public string PackSizeUnit { get; set; }
        public string EAN_No { get; set; }
        public int? VivRob { get; set; }
        public string BelvitoProductId { get; set; }
        public string Availability { get; set; }
        /// <summary>
        /// ProductImageUrl and ImageUrl are separate fields, and either may be null independently
        /// of the other.
        /// </summary>
        public string ProductImageUrl { get; set; }
        public string InternalReferenceNumber { get; set; }
        public string ImageUrl { get; set; }
    }
} // end of namespace
