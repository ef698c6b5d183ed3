/*
 * Names a lineup, the document type ids to include, and nullable flags that choose onsigners and
 * offsigners.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class GenerateLineupCrewInfoRequest
    {
        public string LineupId { get; set; }

        public bool? FetchOnsigners { get; set; }
        public bool? FetchOffsigners { get; set; }
        public List<string> DocumentTypeIds { get; set; }
    }
}
