/*
 * Carries a nullable cut-off date, two separate company keys, CoyId and CompanyId, and an IsAR
 * flag that is false unless set.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetInterCompanyARorAPInvoicesRequest
    {
        public DateTime? CutOffDate { get; set; }
        public string CoyId { get; set; }
        public string CompanyId { get; set; }
        public bool IsAR { get; set; }
    }
}
