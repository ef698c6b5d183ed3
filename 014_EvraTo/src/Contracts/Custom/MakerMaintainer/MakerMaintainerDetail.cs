/*
 * One row of the maker list: maker name, country as name and identifier, contact details, an
 * active flag and usage and mapping counts. The counts are plain ints that read 0 when unset,
 * while IsActive is bool? and may be null.
 */
namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    /// <summary>
    /// The maker maintainer detail returned by GetMakerMaintainerList.
    /// </summary>
    public class MakerMaintainerDetail
    {
        public string CountryName { get; set; }
        public string Email { get; set; }
        public bool? IsActive { get; set; }
        public string MakerName { get; set; }
        public int MappedDesignerCount { get; set; }
        public int MappedModelCount { get; set; }
        public int MappedSupplierCount { get; set; }
        public string Mobile { get; set; }
        public string Telephone { get; set; }
        public int UsageCount { get; set; }
        public string CmpId { get; set; }
        public string CntId { get; set; }
    }
}
