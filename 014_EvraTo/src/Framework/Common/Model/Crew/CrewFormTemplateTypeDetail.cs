namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Form template type, including the stored procedure that supplies its data.
    /// </summary>
    public class CrewFormTemplateTypeDetail
    {
        /// <summary>
        /// Gets or sets the value of form template type identifier.
        /// </summary>
        public string FttId { get; set; }
        /// <summary>
        /// Gets or sets the value of sub department identifier.
        /// </summary>
        public string DsgId { get; set; }
        /// <summary>
        /// Gets or sets the value of form template type description.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the value of form template type shortcode.
        /// </summary>
        public string ShortCode { get; set; }
        /// <summary>
        /// Gets or sets the value of stored procedure name.
        /// </summary>
        public string SPName { get; set; }
        /// <summary>
        /// Gets or sets the value indicating whether this form template type is active.
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// When set, the update is limited to changing the active flag.
        /// </summary>
        public bool ModifyOnlyIsActive { get; set; }
    }
}
