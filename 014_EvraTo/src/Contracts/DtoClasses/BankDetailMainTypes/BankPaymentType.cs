/*
 * Holds only an IptId string.
 */
namespace EvraTo.Contracts.DtoClasses.BankDetailMainTypes
{
    public class BankPaymentType
    {
        public string IptId { get; set; }
    }
}
