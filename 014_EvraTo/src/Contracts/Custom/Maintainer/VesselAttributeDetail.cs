/*
 * One lookup attribute entry with code, name and description, plus a sort order that is null when
 * unset.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class VesselAttributeDetail
    {
        public string VlkId { get; set; }
        public string VlkLookupCode { get; set; }
        public string VlkName { get; set; }
        public string VlkDescription { get; set; }
        public int? SortOrder { get; set; }
        public string RowIdentifier { get; set; }
    }
}
