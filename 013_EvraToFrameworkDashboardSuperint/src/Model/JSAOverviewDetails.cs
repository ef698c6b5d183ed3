namespace EvraTo.Framework.Dashboard.Superintendent.Model
{
    /// <summary>
    /// Job safety analysis counts per status for one labelled row of the overview; each count is
    /// independent and none is derived from the others.
    /// </summary>
    public class JSAOverviewDetails
    {
        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets the approval pending.
        /// </summary>
        /// <value>
        /// The approval pending.
        /// </value>
        public int ApprovalPending { get; set; }

        /// <summary>
        /// Gets or sets the office approval pending.
        /// </summary>
        /// <value>
        /// The office approval pending.
        /// </value>
        public int OfficeApprovalPending { get; set; }

        /// <summary>
        /// Gets or sets the completed.
        /// </summary>
        /// <value>
        /// The completed.
        /// </value>
        public int Completed { get; set; }

        /// <summary>
        /// Gets or sets the approved.
        /// </summary>
        /// <value>
        /// The approved.
        /// </value>
        public int Approved { get; set; }

        /// <summary>
        /// Gets or sets the planned.
        /// </summary>
        /// <value>
        /// The planned.
        /// </value>
        public int Planned { get; set; }

        /// <summary>
        /// Gets or sets the reopened.
        /// </summary>
        /// <value>
        /// The reopened.
        /// </value>
        public int Reopened { get; set; }

        /// <summary>
        /// Gets or sets the rejected.
        /// </summary>
        /// <value>
        /// The rejected.
        /// </value>
        public int Rejected { get; set; }

        /// <summary>
        /// Gets or sets the partial approved.
        /// </summary>
        /// <value>
        /// The partial approved.
        /// </value>
        public int PartialApproved { get; set; }
    }
}
