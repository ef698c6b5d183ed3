/*
 * Groups an earning and deduction edit request with vessel, accounting company and an optional
 * start–end date range; StartDate and EndDate are plain fields, not properties.
 */
using System;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;

namespace EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing
{
    public class EarningAndDeductionParameter
    {
        public OBCrewEarningDeductionDetailsRequest EditInputRequest { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string AccountingCompanyId { get; set; }
        public DateTime? StartDate;
        public DateTime? EndDate;
    }
}
