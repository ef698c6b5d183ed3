/*
 * Plain holder carrying OrderNo and CoyId as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CancelPLOrderRequest
    {
        public string OrderNo { get; set; }
        public string CoyId { get; set; }
    }
}
