/*
 * Request carrying a crew id, a show-in-contract flag that defaults to false, and a list of
 * attribute ids.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCrewAttributeRequest
    {
        public string CrewId { get; set; }
        public bool IsShowInContract { get; set; }
        public List<string> AttributeIds { get; set; }
    }
}
