/*
 * Carries a list of objective reviews to save for one crew member, identified by crew id and crew
 * set id. The list is null until assigned.
 */
namespace EvraTo.Contracts.Custom.Request
{
    using System.Collections.Generic;
    using global::EvraTo.Contracts.Custom.Vessel;

    public class SaveCrewObjectiveReviewDetailRequest
    {
        public List<CrewObjectiveReview> ObjectiveReviewList
        {
            get; set;
        }
        public string CrewId
        {
            get; set;
        }
        public string CrewSetId
        {
            get; set;
        }
    }
}
