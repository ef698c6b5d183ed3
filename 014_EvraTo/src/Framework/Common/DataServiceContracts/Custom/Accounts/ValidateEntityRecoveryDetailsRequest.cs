/*
 * Validation round trip for recovery lines. The request sends lines with two rights flags, and the
 * response returns the same line type in DetailsList with an overall IsError flag.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class ValidateEntityRecoveryDetailsRequest
    {
        public List<EntityRecoveryDetailLineRequest> DetailRecoveryRequest { get; set; }
        public bool HasControlAccountRights { get; set; }
        public bool HasControlRetEarningsAccountsRights { get; set; }
    }

    public class ValidateEntityRecoveryDetailsResponse
    {
        public List<EntityRecoveryDetailLineRequest> DetailsList { get; set; }
        public bool IsError { get; set; }
    }
}
