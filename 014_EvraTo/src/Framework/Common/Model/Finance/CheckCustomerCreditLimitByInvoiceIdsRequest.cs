/*
 * Carries only a list of invoice ids, which is null unless set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CheckCustomerCreditLimitByInvoiceIdsRequest
    {
        public List<string> InvoiceIds { get; set; }
    }
}
