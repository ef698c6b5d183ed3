/*
 * Carries one CompanyBankDetail to insert or update, with a RefetchAfterSave flag defaulting to
 * false.
 */
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class UpsertCompanyBankDetailsRequest
    {
        public CompanyBankDetail CompanyBankDetail { get; set; }

        public bool RefetchAfterSave { get; set; }

    }
}
