/*
 * Pairs an AllowanceId with free-text Remarks for a crew allowance revision.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewAllowanceRevisionRequest
    {
        public string AllowanceId { get; set; }
        public string Remarks { get; set; }
    }
}
