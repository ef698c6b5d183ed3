/*
 * Carries a list of CompanyEarlyPaymentDiscountDetail entries under Request, plus a
 * RefetchAfterSave flag defaulting to false.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveCompanyDiscountRequest
    {
        public List<Contracts.Custom.Purchasing.CompanyEarlyPaymentDiscountDetail> Request { get; set; }

        public bool RefetchAfterSave { get; set; }
    }

}
