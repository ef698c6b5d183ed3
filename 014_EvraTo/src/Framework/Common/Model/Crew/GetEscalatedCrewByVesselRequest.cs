/*
 * Request needing a vessel id, with the crew pool id and cell id optional.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetEscalatedCrewByVesselRequest
    {
        public string VesselId { get; set; }

        public string? CrewPoolId { get; set; }

        public string? CmpCellId { get; set; }
    }
}
