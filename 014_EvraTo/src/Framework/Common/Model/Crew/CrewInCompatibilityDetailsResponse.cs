using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Either an error message or a list of conflicting crew. InCompatibleCrews may be null.
    /// </summary>
    public class CrewInCompatibilityDetailsResponse
    {
        /// <summary>
        /// Gets or sets the value of error message 
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Gets or sets the value of incompatible crews
        /// </summary>
        public List<InCompatibleCrewInfo> InCompatibleCrews { get; set; }
    }
}
