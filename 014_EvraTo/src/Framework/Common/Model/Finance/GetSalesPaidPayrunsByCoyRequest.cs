/*
 * Request payload with an AccountingCompanyId, a nullable PaidDate and a PayrunNumber. The date
 * may be left unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetSalesPaidPayrunsByCoyRequest
    {
        public string AccountingCompanyId { get; set; }
        public DateTime? PaidDate { get; set; }
        public string PayrunNumber { get; set; }
    }
}
