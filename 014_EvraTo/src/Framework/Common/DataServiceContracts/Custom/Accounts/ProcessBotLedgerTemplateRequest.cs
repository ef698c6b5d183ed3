/*
 * Request pairing a file name with a list of EntityTransactionVoucherDetailLineRequest lines.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class ProcessBotLedgerTemplateRequest
    {
        public string FileName { get; set; }
        public List<EntityTransactionVoucherDetailLineRequest> TransactionList { get; set; }
    }
}
