/*
 * Pairs a mapping id with an order type string.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing
{
    public class OrderTypeSparePartMappingDetails
    {
        public string OspId { get; set; }
        public string OspOrderType { get; set; }
    }
}
