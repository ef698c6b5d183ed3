using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Saves template mappings for one crew member, reusing the response shape for each item.
    /// </summary>
    public class SaveCrewCoreCertificateMappingRequest
    {
        /// <summary>
        /// Crew identifier
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// List of template mappings 
        /// </summary>
        public List<CrewCoreCertificateMappingResponse> Templates { get; set; }
    }
}
