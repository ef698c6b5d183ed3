using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Request carrying a berth id, an optional initial contract length with its unit held as a
    /// separate string, and optional sign-on and sign-off dates.
    /// </summary>
    public class CrewPlanningDetailsRequest
    {
        public string BerthId { get; set; }
        public int? InitialContractLength { get; set; }
        public string InitialContractLengthUnit { get; set; }
        public DateTime? CrewSignOnDate { get; set; }
        public DateTime? CrewSignOffDate { get; set; }
    }
}
