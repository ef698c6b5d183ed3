/*
 * Identifies one order by CoyId and OrderNo.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OrderRequest
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
    }
}
