/*
 * Three string ids for authorising a quote; with no DataContract attribute, DataContractSerializer
 * serializes every public property.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class AuthoriseQuoteLight
    {
        public string AccountId { get; set; }
        public string OrderId { get; set; }
        public string SupplierOrderId { get; set; }
    }
}
