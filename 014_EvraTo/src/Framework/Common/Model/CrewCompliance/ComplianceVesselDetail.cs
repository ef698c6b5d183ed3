using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>The vessel of a compliance engine run: the crew checked on it.</summary>
    public class ComplianceVesselDetail
    {
        /// <summary>Gets or sets the crew members checked, each with the outcomes of his required documents.</summary>
        public List<ComplianceVesselCrew> Crew { get; set; }
    }
}
