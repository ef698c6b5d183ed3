/*
 * Plain holder carrying AccountingCompanyId and OrderNumber as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CheckEntityOrderCurrencyCanChangedRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
