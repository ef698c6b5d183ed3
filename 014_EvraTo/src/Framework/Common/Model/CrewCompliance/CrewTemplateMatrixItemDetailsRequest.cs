using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{  
    /// <summary>
    /// Request for template matrix item details. The lists have no initialiser, so they stay null
    /// until assigned.
    /// </summary>
    public class CrewTemplateMatrixItemDetailsRequest
    {
        /// <summary>
        /// Compliance Template ids.
        /// </summary>
        public List<string> TmiIds { get; set; }

        /// <summary>
        /// Template ids.
        /// </summary>
        public List<string> TemplateIds { get; set; }

        /// <summary>
        /// Getting all the compliance template against the particular document.
        /// </summary>
        public string DocId { get; set; }
    }
}
