/*
 * Picks one order by accounting company and order number to fetch its freight header.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetOrderFreightHeaderRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
