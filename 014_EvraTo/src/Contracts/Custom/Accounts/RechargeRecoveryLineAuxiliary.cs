/*
 * Attaches one AuxiliaryDetail to a line identified by a general ledger transaction id, an invoice
 * detail recharge id and a GL transaction recovery detail id.
 */
#nullable disable
using System.Diagnostics.CodeAnalysis;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class RechargeRecoveryLineAuxiliary
    {
        public string GeneralLedgerTransactionId { get; set; }
        public string InvoiceDetailRechargeId { get; set; }
        public string GLTransactionRecoveryDetailId { get; set; }
        /// <summary>
        /// AuxiliaryDetails still starts as null despite default!, so readers must check it before
        /// use.
        /// </summary>
        public AuxiliaryDetail AuxiliaryDetails { get; set; } = default!;
    }
}
