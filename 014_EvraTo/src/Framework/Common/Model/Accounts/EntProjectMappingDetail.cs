namespace EvraTo.Framework.Common.Model.Accounts
{
    /// <summary>
    /// EntProjectMappingDetail class.
    /// </summary>
    public class EntProjectMappingDetail
    {
        /// <summary>
        /// Gets or sets EpcId.
        /// </summary>
        public string EpcId { get; set; }

        /// <summary>
        /// Gets or sets CoyId.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets IsDeleted.
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
