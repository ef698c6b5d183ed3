/*
 * Carries a nullable cut-off date and a flag that limits the results to assigned company data.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetGroupInterCompanyTotalsRequest
    {
        public DateTime? CutOffDate { get; set; }
        public bool ShowOnlyAssignCoyData { get; set; }
    }
}
