/*
 * Request giving a parent CoyId and the list of payee bank details to finalise payment for.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FinalisePaymentRequest
    {
        public string ParentCoyId { get; set; }
        public List<PayeeBankDetailResponse> BankDetails { get; set; }
    }
}
