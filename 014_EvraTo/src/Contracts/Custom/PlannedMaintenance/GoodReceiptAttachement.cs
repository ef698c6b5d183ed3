using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Represents a Good Receipt Attachment
    /// </summary>
    public class GoodReceiptAttachement
    {
        /// <summary>
        /// Gets or sets the Doc ID
        /// </summary>
        public string DocId { get; set; }

        /// <summary>
        /// Gets or sets the title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the comment
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the created on
        /// </summary>
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// Gets or sets the ettId
        /// </summary>
        public string EttId { get; set; }

        /// <summary>
        /// Gets or sets the thbId
        /// </summary>
        public string ThbId { get; set; }

        /// <summary>
        /// Gets or sets the dctId
        /// </summary>
        public string DctId { get; set; }

        /// <summary>
        /// Gets or sets the category name
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// Gets or sets the flag to require sync
        /// </summary>
        public bool? RequiredToSync { get; set; }
    }
}
