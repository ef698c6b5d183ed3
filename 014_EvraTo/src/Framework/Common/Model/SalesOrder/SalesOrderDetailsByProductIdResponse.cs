/*
 * One sales order row found for a product: company and order number, quote name, stage and status
 * each as id, name and description, customer, and total in its currency.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SalesOrderDetailsByProductIdResponse
    {
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string QuoteName { get; set; }
        public string StageId { get; set; }
        public string StageName { get; set; }
        public string StageDescription { get; set; }
        public string StatusId { get; set; }
        public string StatusName { get; set; }
        public string StatusDescription { get; set; }
        public string CmpId { get; set; }
        public string CustomerName { get; set; }
        public decimal? TotalAmount { get; set; }
        public string CurrId { get; set; }
    }
}
