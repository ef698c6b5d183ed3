/*
 * Carries only a vessel id for the monthly overtime details request.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class GetMonthlyOvertimeDetailsRequest
    {
        public string VesselId { get; set; }
    }
}
