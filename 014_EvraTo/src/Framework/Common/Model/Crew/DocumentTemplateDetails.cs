using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Crew.Enums;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// The class holding the checklist document template details
    /// </summary>
    public class DocumentTemplateDetails
    {
        /// <summary>
        /// Document template id.
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Document template name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Enum for indicating the type of template.
        /// </summary>
        public DocumentTemplateType Type { get; set; }
        /// <summary>
        /// Property indicating whether the template is default or not.
        /// </summary>
        public bool IsDefault { get; set; }
        /// <summary>
        /// Property indicating whether the template is overriding the default or not.
        /// </summary>
        public bool IsOverrideDefaultTemplate { get; set; }
        /// <summary>
        /// Property indicating the active status of the template.
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// List containing contract type doc details.
        /// </summary>
        public List<DocumentTemplateItemDetails> DocumentTemplateItemDetails { get; set; }
        public bool IsSystemTemplate { get; set; }
    }
}
