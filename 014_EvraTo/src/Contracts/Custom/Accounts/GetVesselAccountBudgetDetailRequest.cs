/*
 * Budget detail lookup keyed by accounting company, order number and account code.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetVesselAccountBudgetDetailRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string AccountCode { get; set; }
    }
}
