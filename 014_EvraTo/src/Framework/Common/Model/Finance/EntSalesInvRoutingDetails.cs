/*
 * Holds a sales invoice routing entry: its id, company, customer type and default routing value.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
   public class EntSalesInvRoutingDetails
    {
        public string SalesRoutingId { get; set; }
        public string CoyId { get; set; }
        public string CustomerType { get; set; }
        public string DefaultRouting { get; set; }
    }
}
