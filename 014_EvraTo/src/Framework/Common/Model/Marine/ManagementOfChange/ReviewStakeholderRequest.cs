namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// Class ReviewStakeholderRequest.
    /// </summary>
    public class ReviewStakeholderRequest
    {
        /// <summary>
        /// Gets or sets the MSA identifier.
        /// </summary>
        /// <value>The MSA identifier.</value>
        public string MsaId { get; set; }
        /// <summary>
        /// Gets or sets the MOD identifier.
        /// </summary>
        /// <value>The MOD identifier.</value>
        public string ModId { get; set; }
        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        /// <value>The comment.</value>
        public string Comment { get; set; }
        /// <summary>
        /// Gets or sets the moa identifier status.
        /// </summary>
        /// <value>The moa identifier status.</value>
        public string MoaIdStatus { get; set; }
    }
}
