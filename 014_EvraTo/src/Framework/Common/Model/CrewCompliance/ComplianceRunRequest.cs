using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary> Request payload for running crew compliance checks.</summary>
    public class ComplianceRunRequest
    {
        /// <summary> Gets or sets the list of crew compliance parameters.</summary>
        public List<CompliancePlanningRequest> Parameters { get; set; }

        /// <summary> Gets or sets the user requesting the run.</summary>
        public string RequestedBy { get; set; } = string.Empty;

        /// <summary> Gets or sets a value indicating whether outcomes should be written.</summary>
        public bool WriteOutcomes { get; set; } = true;
    }
}
