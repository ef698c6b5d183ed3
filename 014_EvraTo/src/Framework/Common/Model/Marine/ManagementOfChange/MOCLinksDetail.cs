namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// Class MOCLinksDetail.
    /// </summary>
    public class MOCLinksDetail
    {
        /// <summary>
        /// Gets or sets the vma identifier.
        /// </summary>
        /// <value>The vma identifier.</value>
        public string VmaId { get; set; }
        /// <summary>
        /// Gets or sets the name of the source.
        /// </summary>
        /// <value>The name of the source.</value>
        public string SourceName { get; set; }
        /// <summary>
        /// Gets or sets the source identifier.
        /// </summary>
        /// <value>The source identifier.</value>
        public string SourceId { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is task.
        /// </summary>
        /// <value><c>true</c> if this instance is task; otherwise, <c>false</c>.</value>
        public bool IsTask { get; set; }
    }
}
