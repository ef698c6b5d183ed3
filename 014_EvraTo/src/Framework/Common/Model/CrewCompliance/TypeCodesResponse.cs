using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary> Response containing type code lists for event and validity type code dropdowns.</summary>
    public class TypeCodesResponse
    {
        /// <summary> Gets or sets the event type code options.</summary>
        public List<CodeOptionResponse> EventTypes { get; set; }

        /// <summary> Gets or sets the validity type code options.</summary>
        public List<CodeOptionResponse> ValidityTypes { get; set; }
    }
}
