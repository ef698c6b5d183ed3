/*
 * Amount and currency for one account type, typed by the OBAccountType enumeration from another
 * namespace.
 */
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class CloseTransactionResponse
    {
        public EvraTo.DataServices.Shared.Enumerations.Vessel.OBAccountType AccountType { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
    }
}
