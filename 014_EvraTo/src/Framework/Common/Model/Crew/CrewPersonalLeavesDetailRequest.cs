using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Request carrying an id, a crew id and a list of leave type ids. The list starts as null.
    /// </summary>
    public class CrewPersonalLeavesDetailRequest
    {
        public string PrlId { get; set; }
        public string CrewId { get; set; }

        public List<string> LeaveTypeList { get; set; }
    }
}
