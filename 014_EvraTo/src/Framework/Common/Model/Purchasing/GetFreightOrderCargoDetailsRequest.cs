/*
 * Picks one order by accounting company and order number for a cargo details lookup.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetFreightOrderCargoDetailsRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }        
    }
}
