/*
 * Carries a CoyId and the PayeeBankDetail entries to finalise, plus a flag for whether the
 * accounting company rate applies; the flag is false unless set.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FinaliseAccountsPayableRequest
    {
        public string CoyId { get; set; }
        public List<PayeeBankDetail> FinaliseEntityList { get; set; }
        public bool IsAccountingCompanyRateApplicable { get; set; }
    }

}
