/*
 * Names a sales order by accounting company and order number, with a flag that asks for a count
 * only.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SalesOrderRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }

        //SOL-3520
        public bool CheckCountOnly { get; set; }
    }
}
