/*
 * Fetches one crew member's multi-service payroll detail for a PayId, with a direct-employment
 * client flag.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SearchCrewMultiServicePayrollDetailRequest
    {
        public string PayId { get; set; }

        public string CrewId { get; set; }

        public bool IsDirectEmploymentClient { get; set; }
    }
}
