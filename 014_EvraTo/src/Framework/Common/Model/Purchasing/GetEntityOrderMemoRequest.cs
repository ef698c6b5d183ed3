/*
 * Plain holder carrying AccountingCompayId and OrderNumber as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityOrderMemoRequest
    {
        public string AccountingCompayId { get; set; }
        public string OrderNumber { get; set; }
    }
}
