/*
 * One entry of a lookup list for change-request attributes, with a code, name, description, a
 * parent key for nesting and one extra parameter.
 */
namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MOCAttributeLookup
    {
        public string MoaId { get; set; }

        public string MoaLookupCode { get; set; }

        public string MoaName { get; set; }

        public string MoaDescription { get; set; }

        public string MoaParentId { get; set; }

        public string MoaParam1 { get; set; }
    }
}
