/*
 * Describes one CoyId with its financial-year bounds, ChhID and CoyCurr.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccCompanyDetailsResponse
    {
        public string CoyId { get; set; }

        /// <summary>
        /// Both year dates are nullable, so a missing start or end arrives as null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? FinancialYearStartDate { get; set; }

        public DateTime? FinancialYearEndDate { get; set; }

        public string ChhID { get; set; }

        public string CoyCurr { get; set; }
    }
}
