using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.CrewRiskAssessment
{
    /// <summary>
    /// What the crew risk assessment screens open on: a job, or a vessel with the crew services
    /// (and the line-up) to assess. SaveExecuted reports back whether the save succeeded.
    /// </summary>
    public class TorvalixNavigationParameter
    {
        public string JobId { get; set; }
        public bool IsInEditMode { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public List<string> ServiceIds { get; set; }
        public string LineUpId { get; set; }
        public string LineUpPortId { get; set; }
        public string LineUpPortName { get; set; }
        public DateTime? DateOfJoining { get; set; }
        public DateTime? DepartureDate { get; set; }
        public Action<bool> SaveExecuted { get; set; }
    }
}
