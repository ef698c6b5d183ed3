/*
 * Asks for the transaction types of one account type on a vessel, filtered by the receipt flag.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class GetOBTransactionTypeRequest
    {
        public OBAccountType AccountType { get; set; }
        public string VesselId { get; set; }
        public bool IsReceipt { get; set; }
    }
}
