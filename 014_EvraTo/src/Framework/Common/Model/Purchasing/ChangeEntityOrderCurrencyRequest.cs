/*
 * Carries AccountingCompanyId, OrderNumber and a NewCurrency value, all held as strings.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ChangeEntityOrderCurrencyRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string NewCurrency { get; set; }
    }
}
