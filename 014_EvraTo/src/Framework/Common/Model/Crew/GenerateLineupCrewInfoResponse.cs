/*
 * Pairs a correlation id with the lineup details gathered for email.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GenerateLineupCrewInfoResponse
    {
        public string CorrelationId { get; set; }
        public LineupDetailsForEmail LineupDetailsForEmail { get; set; }
    }
}
