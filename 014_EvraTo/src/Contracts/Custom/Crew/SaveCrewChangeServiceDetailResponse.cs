using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// The result of a crew change service save; DeletedSetIds lists the sets removed.
    /// </summary>
    public class SaveCrewChangeServiceDetailResponse
    {
        public bool IsSuccessful { get; set; }

        public List<string> DeletedSetIds { get; set; }

        /// <summary>
        /// This will be used to store the mapped service should in case if crew promotion have
        /// tried to create duplicate service with same start date.
        /// </summary>
        public List<PrimaryKeyGuidMapper> ServiceIdGuidMappedList { get; set; }
    }
}
