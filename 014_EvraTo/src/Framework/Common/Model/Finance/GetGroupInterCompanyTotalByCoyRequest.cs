/*
 * Carries a nullable cut-off date and the CoyId for one company's total.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetGroupInterCompanyTotalByCoyRequest
    {
        public DateTime? CutOffDate { get; set; }
        public string CoyId { get; set; }
    }
}
