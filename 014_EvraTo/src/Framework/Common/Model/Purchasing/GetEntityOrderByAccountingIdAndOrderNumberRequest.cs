/*
 * Plain holder carrying AccountingCompanyId and OrderNumber as two string properties only.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityOrderByAccountingIdAndOrderNumberRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
