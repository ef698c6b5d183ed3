/*
 * Request payload with a CompanyId and a nullable IsMaskDetails flag, which can be true, false or
 * unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetCompanyBankDetailsRequest
    {
        public string CompanyId { get; set; }
        public Nullable<bool> IsMaskDetails { get; set; }
    }
}
