using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Summary row for a form template type, with audit fields. UpdatedOn is non-nullable, so an
    /// unset value reads as DateTime.MinValue.
    /// </summary>
    public class CrewFormTemplateTypeSummary
    {
        /// <summary>
        /// Gets or sets the value of form template type identifier.
        /// </summary>
        public string FttId { get; set; }
        /// <summary>
        /// Gets or sets the value of form template type description.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the value of form template type shortcode.
        /// </summary>
        public string ShortCode { get; set; }
        /// <summary>
        /// Gets or sets the value of form template type stored procedure name.
        /// </summary>
        public string SPName { get; set; }
        /// <summary>
        /// Gets or sets the value of scanned attachment group type description.
        /// </summary>
        public string ScannedGroupDesc { get; set; }
        /// <summary>
        /// Gets or sets the value indicating whether this form template is active.
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Gets or sets the value indicating who updated the last changes.
        /// </summary>
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Gets or sets the value of date,time the last changes happened.
        /// </summary>
        public DateTime UpdatedOn { get; set; }
    }
}
