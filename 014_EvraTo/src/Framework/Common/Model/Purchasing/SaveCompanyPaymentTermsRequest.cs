/*
 * Wraps one CompanyPaymentTerms object with a RefetchAfterSave flag that defaults to false.
 */
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveCompanyPaymentTermsRequest
    {
        public CompanyPaymentTerms CompanyPaymentTerms { get; set; }

        public bool RefetchAfterSave { get; set; }

    }
}
