using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UTTemplate
    /// </summary>
    public class UTTemplate
    {
        /// <summary>
        /// Gets or Sets UTTemplateId
        /// </summary>
        public string UTTemplateId { get; set; }

        /// <summary>
        /// Gets or Sets UTTemplateDescription
        /// </summary>
        public string UTTemplateDescription { get; set; }

        /// <summary>
        /// Gets or Sets UserTaskType
        /// </summary>
        public List<string> UserTaskType { get; set; }
    }
}
