using System;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Model class for previewing PayAllowanceHeader in the selected template.
    /// </summary>
    public class PayAllowanceHeaderPreview
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the alh identifier.
        /// </summary>
        /// <value>
        /// The alh identifier.
        /// </value>
        public string AlhId { get; set; }

        /// <summary>
        /// Gets or sets the cur identifier.
        /// </summary>
        /// <value>
        /// The cur identifier.
        /// </value>
        public string CurId { get; set; }

        /// <summary>
        /// Gets or sets the name of the pay scale item.
        /// </summary>
        /// <value>
        /// The name of the pay scale item.
        /// </value>
        public string PayScaleItemName { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>
        /// The notes.
        /// </value>
        public string Notes { get; set; }

        #endregion
    }
}
