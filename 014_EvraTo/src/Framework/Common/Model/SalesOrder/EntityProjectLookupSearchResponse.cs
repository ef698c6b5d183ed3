/*
 * One project lookup result holding SopId, company id, SopCode and SopDesc.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class EntityProjectLookupSearchResponse
    {
        public string SopId { get; set; }
        public string CoyId { get; set; }
        public string SopCode { get; set; }
        public string SopDesc { get; set; }
    }
}
