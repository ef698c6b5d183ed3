/*
 * A request holding a CoyId and a list of voucher number strings; the list stays null unless a
 * caller assigns it.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetVesselGeneralLedgerTransactionsDocIdsRequest
    {
        public string CoyId { get; set; }
        public List<string> VoucherNumber { get; set; }
    }
}
