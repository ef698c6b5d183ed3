namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// Class MocTaskDocumentChecklist.
    /// </summary>
    public class MocTaskDocumentChecklist
    {
        /// <summary>
        /// Gets or sets the mtc identifier.
        /// </summary>
        /// <value>The mtc identifier.</value>
        public string MtcId { get; set; }
        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>The vessel identifier.</value>
        public string VesId { get; set; }
        /// <summary>
        /// Gets or sets the mtd identifier.
        /// </summary>
        /// <value>The mtd identifier.</value>
        public string MtdId { get; set; }
        /// <summary>
        /// Gets or sets the moa identifier checklist.
        /// </summary>
        /// <value>The moa identifier checklist.</value>
        public string MoaIdChecklist { get; set; }
        /// <summary>
        /// Gets or sets the checklist description.
        /// </summary>
        /// <value>The checklist description.</value>
        public string ChecklistDescription { get; set; }
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is required.
        /// </summary>
        /// <value><c>true</c> if this instance is required; otherwise, <c>false</c>.</value>
        public bool IsRequired { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is deleted.
        /// </summary>
        /// <value><c>true</c> if this instance is deleted; otherwise, <c>false</c>.</value>
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Gets or sets the checklist status identifier.
        /// </summary>
        /// <value>The checklist status identifier.</value>
        public string ChecklistStatusId { get; set; }
        /// <summary>
        /// Gets or sets the checklist status description.
        /// </summary>
        /// <value>The checklist status description.</value>
        public string ChecklistStatusDescription { get; set; }
    }
}
