/*
 * Wraps an OBCrewListRequest together with an ObjectiveReviewedByRanks value. The wrapped request
 * is null until it is assigned.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCrewObjectiveReviewerListRequest
    {
        public OBCrewListRequest OBCrewListRequest { get; set; }
        public ObjectiveReviewedByRanks ObjectiveReviewedByRank { get; set; }
    }
}
