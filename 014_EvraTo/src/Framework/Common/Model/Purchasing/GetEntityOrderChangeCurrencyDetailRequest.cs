/*
 * Carries AccountingCompanyId, OrderNumber and a NewCurrency value, all three held as strings.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityOrderChangeCurrencyDetailRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string NewCurrency { get; set; }
    }
}
