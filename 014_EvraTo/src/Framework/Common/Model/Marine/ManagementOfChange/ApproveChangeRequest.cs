namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// Class ApproveChangeRequest.
    /// </summary>
    public class ApproveChangeRequest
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
        /// Gets or sets the status identifier.
        /// </summary>
        /// <value>The status identifier.</value>
        public string StatusId { get; set; }
        /// <summary>
        /// Gets or sets the SSM identifier.
        /// </summary>
        /// <value>The SSM identifier.</value>
        public string SsmId { get; set; }
        /// <summary>
        /// Gets or sets the EST cost.
        /// </summary>
        /// <value>The EST cost.</value>
        public string EstCost { get; set; }
        /// <summary>
        /// Gets or sets the EST cost curr.
        /// </summary>
        /// <value>The EST cost curr.</value>
        public string EstCostCurr { get; set; }
        /// <summary>
        /// Gets or sets the budget in place.
        /// </summary>
        /// <value>The budget in place.</value>
        public bool? BudgetInPlace { get; set; }
    }
}
