/*
 * One seniority row per PhaId, rank and PssId: rank and company seniority years with nullable
 * rates, and a non-nullable SeniorityMax.
 */
using System;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollSeniorityRatesResponse
    {
        public string PhaId { get; set; }

        public string RnkId { get; set; }

        public string PssId { get; set; }

        public int RankSeniorityYears { get; set; }

        public Decimal? RankSeniorityRates { get; set; }

        public int CompanySeniorityYears { get; set; }

        public Decimal? CompanySeniorityRates { get; set; }

        public decimal SeniorityMax { get; set; }
    }
}
