/*
 * Groups a list of OfficeHazOccQuestions items with two free-text comments;
 * SaveOfficeHazOccCausesRequest pairs it with an incident id.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccDirectCause
    {
        public List<OfficeHazOccQuestions> DirectCauses { get; set; }
        public string SubStandardActComment { get; set; }
        public string SubStandardConditionComment { get; set; }
    }
}
