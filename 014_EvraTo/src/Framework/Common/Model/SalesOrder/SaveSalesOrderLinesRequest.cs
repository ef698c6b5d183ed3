/*
 * Wraps a request that adds sales order lines, with a flag to fetch the data again after the save.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SaveSalesOrderLinesRequest
    {
        public AddSalesOrderLinesRequest AddSalesOrderLinesRequest { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
