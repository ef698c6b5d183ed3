using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    /// Request object for type ahead template training matrix compliance.
    /// </summary>
    public class CrewTrainingMatrixTemplateRequest
    {
        /// <summary>
        /// Gets or sets the list of template ids.
        /// </summary>
        public List<string> TemplateIds { get; set; }

        /// <summary>
        /// Gets or sets the template description name.
        /// </summary>
        public string TemplateDesc { get; set; }
    }
}
