/*
 * Flat data shape for one supplier record, holding identity, location, type, office ids with their
 * display names, contact strings and flags.
 */
namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    public class MakerSupplierDetail
    {
        public string SupplierId {  get; set; }
        public string MakerId { get; set; }
        public string SupplierName { get; set; }
        public string CountryId { get; set; }
        public string CountryName { get; set; }
        public string SupplierType { get; set; }
        public string ProcurementType { get; set; }
        public string CurrencyId { get; set; }
        /// <summary>
        /// Each office id has a matching name property, and the two are set independently.
        /// </summary>
        public string PurchasingOfficeId { get; set; }
        public string PurchasingOffice { get; set; }
        /// <summary>
        /// MappedMakerCount is a plain int and reads 0 when unset.
        /// </summary>
        public int MappedMakerCount { get; set; }
        public string TechnicalOfficeId { get; set; }
        public string TechnicalOffice { get; set; }
        public bool IsDeleted { get; set; }
        public string MslId { get; set; }
        public string Town { get; set; }
        /// <summary>
        /// IsBELVITO is nullable, unlike IsDeleted, so it can be left unset.
        /// </summary>
        public bool? IsBELVITO { get; set; }
        public string Address { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Web { get; set; }
    }
}
