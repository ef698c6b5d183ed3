/*
 * Holds two plain types with no behaviour. CoyDetailsRequest carries a list of coy ids.
 * CoyDetailsResponse describes one coy: its name, non-nullable financial-year start and end dates,
 * chart header id, currency, and two boolean flags.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CoyDetailsRequest
    {
        /// <summary>
        /// Gets or sets the coy Ids.
        /// </summary>
        /// <value>The coy Ids.</value>
        public List<string> coyIds { get; set; }
    }

    public class CoyDetailsResponse
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public DateTime FinancialYearStart { get; set; }
        public DateTime FinancialYearEnd { get; set; }
        public string ChartHeaderId { get; set; }
        public bool IsCoyMultiVessel { get; set; }
        public string CoyCurrency { get; set; }
        public bool IsLeisureCompany { get; set; }
    }
}
