using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Search filter for form templates by vessel, template id and type.
    /// </summary>
    public class CrewFormTemplatesSearchRequest
    {
        /// <summary>
        /// Gets or sets the value of vessel identifier.
        /// </summary> 
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the value of crew form templates identifier.
        /// </summary> 
        public string CftId { get; set; }
        /// <summary>
        /// Gets or sets a value of the crew form templates type identifier.
        /// </summary> 
        public List<string> TypeIds { get; set; }
        /// <summary>
        /// Gets or sets the value of either the form template is active or not.
        /// </summary> 
        public bool? IsActive { get; set; }
        /// <summary>
        /// Gets or sets a value of if the additional details need to fetch.
        /// </summary> 
        public bool FetchAdditionalDetail { get; set; }
    }
}
