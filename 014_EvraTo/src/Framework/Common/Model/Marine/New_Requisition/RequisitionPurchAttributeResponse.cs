/*
 * One purchasing attribute row: id, name, description, lookup code and an int sort order (0 if
 * unset).
 */
namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionPurchAttributeResponse
    {
        public string PatId { get; set; }
        public string PatName { get; set; }
        public string PatDescription { get; set; }
        public string PatLookupCode { get; set; }
        public int PatSortOrder { get; set; }
    }
}
