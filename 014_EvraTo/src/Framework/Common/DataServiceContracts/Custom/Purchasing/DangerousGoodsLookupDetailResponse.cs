/*
 * Holds one dangerous goods lookup entry with its classification and description, plus the same
 * three values for its parent entry, flattened into one row.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing
{
    public class DangerousGoodsLookupDetailResponse
    {
        public string DglId { get; set; }
        public decimal? DglClassification { get; set; }
        public string DglDesc { get; set; }
        public string Dgl_ParentId { get; set; }
        public decimal? Dgl_ParentClassification { get; set; }
        public string Dgl_ParentDesc { get; set; }
    }
}
