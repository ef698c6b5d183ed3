/*
 * Has the same shape as the electronic variant: several accounting company ids plus a grouping
 * flag that is false unless set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetDiscountInvoicesToConfirmManualRequest
    {
        public List<string> AccountingCompanyIds { get; set; }
        public bool IsGrouped { get; set; }
    }
}
