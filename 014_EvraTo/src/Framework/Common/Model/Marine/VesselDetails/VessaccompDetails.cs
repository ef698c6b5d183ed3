/*
 * Holds per-vessel, per-company accounting settings: short code, name and code, running and
 * management date ranges, four invoice address lines, a linked Company object, and winter and
 * summer season and budget ranges. Every scalar is nullable, so an unset date or code stays null
 * rather than taking a default.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VessaccompDetails
    {
        public string? VesId { get; set; }

        public string? VccShortCode { get; set; }

        public string? VccVesName { get; set; }

        public string? VccVcode { get; set; }

        public string? CoyId { get; set; }

        /// <summary>
        /// Each Start and End pair in this class is independent; nothing checks that a start comes
        /// before its end or that the season and budget ranges line up.
        /// </summary>
        public DateTime? VccRunMgmtStart { get; set; }

        public DateTime? VccRunMgmtEnd { get; set; }

        public DateTime? VccMgmtStart { get; set; }

        public DateTime? VccMgmtEnd { get; set; }
        public string? InvAddr1 { get; set; }

        public string? InvAddr2 { get; set; }

        public string? InvAddr3 { get; set; }

        public string? InvAddr4 { get; set; }
        public Model.Marine.Common.CompanyDetails Company { get; set; }
        public DateTime? VccWinterSeasonStart { get; set; }

        public DateTime? VccWinterSeasonEnd { get; set; }

        public DateTime? VccWinterBudgetStart { get; set; }

        public DateTime? VccWinterBudgetEnd { get; set; }

        public DateTime? VccSummerSeasonStart { get; set; }

        public DateTime? VccSummerSeasonEnd { get; set; }

        public DateTime? VccSummerBudgetStart { get; set; }

        public DateTime? VccSummerBudgetEnd { get; set; }
    }
}
