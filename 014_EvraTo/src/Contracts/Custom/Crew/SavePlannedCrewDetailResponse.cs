/*
 * Save outcome as a text message together with the set ids reported as deleted.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class SavePlannedCrewDetailResponse
    {
        public string Message { get; set; }

        public List<string> DeletedSetIds { get; set; }
    }
}
