/*
 * Returns a customer's identity and whether a credit limit warning should be shown.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class CustomerCreditLimitResponse
    {
        public string CustomerId { get; set; }

        public string CustomerName { get; set; }

        public bool ShowWarning { get; set; }
    }
}
