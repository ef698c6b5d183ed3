namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary> Represents a code-option pair for type codes.</summary>
    public class CodeOptionResponse
    {
        /// <summary> Gets or sets the code.</summary>
        public string Code { get; set; }

        /// <summary> Gets or sets the label.</summary>
        public string Label { get; set; }
    }
}
