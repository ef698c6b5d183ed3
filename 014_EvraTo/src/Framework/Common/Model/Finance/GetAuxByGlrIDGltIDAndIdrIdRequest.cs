/*
 * Carries three separate id lists, for general ledger transactions, invoice detail recharges and
 * transaction recoveries, so aux data for several sources comes in one request.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetAuxByGlrIDGltIDAndIdrIdRequest
    {
        public List<string> GeneralLedgerTransactionIds { get; set; }
        public List<string> InvoiceDetailRechargeIds { get; set; }
        public List<string> GeneralLedgerTransactionRecoveryIds { get; set; }
    }
}
