/*
 * Request carrying three string ids: a crew id, CojId and SetId. None of them is marked nullable.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCrewObjectivesPreviewListRequest
    {
        public string CrewId { get; set; }

        /// <summary>
        /// CrewObjectiveHeaderId
        /// </summary>
        public string CojId { get; set; }

        public string SetId { get; set; }
    }
}
