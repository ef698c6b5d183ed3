/*
 * Result of the bank file JV lookup. It holds the voucher detail lines found and a separate list
 * of error messages.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetAPSBankFileJVDetailsResponse
    {
        public List<EntityVoucherDetailLineRequest> EntityVoucherDetailLines { get; set; }
        public List<string> ErrorMessages { get; set; }
    }
}
