/*
 * Asks for form template tag values for a list of crews, one lineup, set ids and a template type.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewFormTemplateTagsRequest
    {
        public List<string> CrewIds { get; set; }
        public string LineupId { get; set; }
        public List<string> SetIds { get; set; }
        public string TemplateTypeId { get; set; }
    }
}
