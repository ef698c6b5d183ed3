/*
 * Wraps the tax code data, typed as AccountingCompanyExtraInfoResponse, with a RefetchAfterSave
 * flag that is false when omitted.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveEntityAccountingCompanyTaxCodesRequest
    {
        public AccountingCompanyExtraInfoResponse TaxCodeRequest { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
