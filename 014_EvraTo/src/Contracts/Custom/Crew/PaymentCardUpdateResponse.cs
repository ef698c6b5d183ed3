/*
 * Result of a payment card update: a success flag, error text and the affected card detail id.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class PaymentCardUpdateResponse
    {
        public bool OperationSuccess { get; set; }
        public string ErrorMessage { get; set; }
        public string CrewPaymentCardDetailsId { get; set; }
    }
}
