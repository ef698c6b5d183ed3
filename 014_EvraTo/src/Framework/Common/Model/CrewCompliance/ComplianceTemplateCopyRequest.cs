namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    /// Compliance template copy request.
    /// </summary>
    public class ComplianceTemplateCopyRequest
    {
        /// <summary>
        /// Template id.
        /// </summary>
        public string TemplateId { get; set; }

        /// <summary>
        /// Copied template name.
        /// </summary>
        public string TemplateName { get; set; }
    }
}
