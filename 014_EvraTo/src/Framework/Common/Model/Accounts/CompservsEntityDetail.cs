namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;

    /// <summary>
    /// CompservsEntityDetail class.
    /// </summary>
    public class CompservsEntityDetail
    {
        /// <summary>
        /// Gets or sets CmpId.
        /// </summary>
        public string CmpId { get; set; }

        /// <summary>
        /// Gets or sets CmtId.
        /// </summary>
        public string CmtId { get; set; }

        /// <summary>
        /// Gets or sets CmsId.
        /// </summary>
        public string CmsId { get; set; }

        /// <summary>
        /// Gets or sets CmsDeleted.
        /// </summary>
        public bool? CmsDeleted { get; set; }

        /// <summary>
        /// Gets or sets CmsBlocked.
        /// </summary>
        public byte CmsBlocked { get; set; }

        /// <summary>
        /// Gets or sets CmsUpdatedOn.
        /// </summary>
        public DateTime CmsUpdatedOn { get; set; }

        /// <summary>
        /// Gets or sets CmsUpdatedBy.
        /// </summary>
        public string CmsUpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets Rowguid.
        /// </summary>
        public Guid Rowguid { get; set; }
    }
}
