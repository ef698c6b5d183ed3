using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary> Represents the result of a crew compliance check operation.</summary>
    public class CrewComplianceResult
    {
        /// <summary> Gets or sets a value indicating whether the compliance request succeeded.</summary>
        public bool Success { get; set; }

        /// <summary> Gets or sets the result message.</summary>
        public string Message { get; set; }

        /// <summary> Gets or sets the list of compliance details when successful.</summary>
        public List<ComplianceDetailForCrew> Result { get; set; }
    }
}
