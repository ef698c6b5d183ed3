/*
 * Validation round trip for transaction voucher lines. The request sends lines with a
 * control-account rights flag, and the response returns the same line type in DetailsList with an
 * IsError flag.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class ValidateEntityTransactionVoucherDetailsRequest
    {
        public List<EntityTransactionVoucherDetailLineRequest> DetailAccountRequest { get; set; }
        public bool HasControlAccountRights { get; set; }
    }

    public class ValidateEntityTransactionVoucherDetailsResponse
    {
        public List<EntityTransactionVoucherDetailLineRequest> DetailsList { get; set; }
        public bool IsError { get; set; }
    }
}
