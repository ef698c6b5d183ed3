/*
 * Describes one promotion status by id and description, flagged when it is selected as a filter by
 * default.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewPromotionStatusResponse
    {
        public string StatusId { get; set; }
        public string StatusDescription { get; set; }
        public bool IsDefaultSelectedFilter { get; set; }
    }
}
