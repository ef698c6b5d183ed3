/*
 * Request carrying a crew pool id, an optional cell id and an integer NanType that defaults to 0.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetPMCrewNANDetailsByPoolIdRequest
    {
        public string CrewPoolId { get; set; }

        public string? CmpCellId { get; set; }

        public int NanType { get; set; }
    }
}
