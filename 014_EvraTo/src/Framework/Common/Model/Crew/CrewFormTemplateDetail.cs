namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Crew form template record, linked to an email template and a template type.
    /// </summary>
    public class CrewFormTemplateDetail
    {
        /// <summary>
        /// Gets or sets the value of Crew Form template identifier.
        /// </summary>
        public string CftId { get; set; }
        /// <summary>
        /// Gets or sets the value of email template identifier.
        /// </summary>
        public string EmtId { get; set; }
        /// <summary>
        /// Gets or sets the value of form template type identifier.
        /// </summary>
        public string FttId { get; set; }
        /// <summary>
        /// Gets or sets the value of template description.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the value indicating the file name of the template.
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Gets or sets the value indicating whether this form template is active.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// When set, the update is limited to changing the active flag.
        /// </summary>
        public bool ModifyOnlyIsActive { get; set; }
    }
}
