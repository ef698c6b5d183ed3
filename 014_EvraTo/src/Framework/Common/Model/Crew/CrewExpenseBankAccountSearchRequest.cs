namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Bank account search for a crew member or for one of the crew member's allotments.
    /// </summary>
    public class CrewExpenseBankAccountSearchRequest
    {
        /// <summary>
        /// Gets or sets the value of Crew ID.
        /// </summary>
        /// <value>The value of crew ID.</value>
        public string CrewId { get; set; }

        /// <summary>
        /// Gets /sets the value of crew allotment id.
        /// </summary>
        /// <value>The value of crew allotment id</value>
        public string AllotmentId { get; set; }

        /// <summary>
        /// Skips the check on the expense payroll card.
        /// </summary>
        public bool SkipExpensePayrollCardCheck { get; set; }
    }
}
