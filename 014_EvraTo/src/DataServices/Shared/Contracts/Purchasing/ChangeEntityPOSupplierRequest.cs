/*
 * Identifies an order by accounting company and order number, and the supplier company it should
 * be moved to.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class ChangeEntityPOSupplierRequest
    {
        public string AccountingCompanyId { get; set; }

        public string OrderNumber { get; set; }

        public string SupplierCompanyId { get; set; }
    }
}
