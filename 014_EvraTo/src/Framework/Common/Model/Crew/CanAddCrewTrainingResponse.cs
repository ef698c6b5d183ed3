/*
 * Returns a yes/no answer on adding crew training, plus two overlap lists of different element
 * types.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CanAddCrewTrainingResponse
    {
        public bool CanAddCrewTraining { get; set; }
        public List<CrewServiceDetailResponse> OverlapTrainingServiceDetails { get; set; }
        /// <summary>
        /// Neither list is initialised here, so either may be null when it is not assigned.
        /// </summary>
        public List<TrainingOverlapServiceDetail> OverlapServiceDetails { get; set; }
    }
}
