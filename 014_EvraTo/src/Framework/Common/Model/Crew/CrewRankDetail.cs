/*
 * Holds the id and description of one rank.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewRankDetail
    {
        public string RnkId { get; set; }
        public string RnkDescription { get; set; }
    }
}
