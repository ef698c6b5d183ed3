namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// AdditionalDetailOverview
    /// </summary>
    public class AdditionalDetailOverview
    {
        /// <summary>
        /// Gets or Sets CrewChangeOnboard
        /// </summary>
        public int CrewChangeOnboard { get; set; }

        /// <summary>
        /// Gets or Sets CrewChangePlanned
        /// </summary>
        public int CrewChangePlanned { get; set; }

        /// <summary>
        /// Gets or Sets CrewChangeSignOffDue
        /// </summary>
        public int CrewChangeSignOffDue { get; set; }

        /// <summary>
        /// Gets or Sets CrewChangeSignOffOD
        /// </summary>
        public int CrewChangeSignOffOD { get; set; }

        /// <summary>
        /// Gets or Sets CashAdvanceNoOfPendingRequest
        /// </summary>
        public int CashAdvanceNoOfPendingRequest { get; set; }

        /// <summary>
        /// Gets or Sets CashAdvanceAmount
        /// </summary>
        public decimal CashAdvanceAmount { get; set; }

        /// <summary>
        /// Gets or Sets DeductionSlopchest
        /// </summary>
        public decimal DeductionSlopchest { get; set; }

        /// <summary>
        /// Gets or Sets DeductionMailTelecom
        /// </summary>
        public decimal DeductionMailTelecom { get; set; }

        /// <summary>
        /// Gets or Sets DeductionCashAdvance
        /// </summary>
        public decimal DeductionCashAdvance { get; set; }

        /// <summary>
        /// Gets or Sets DeductionOthers
        /// </summary>
        public decimal DeductionOthers { get; set; }

        /// <summary>
        /// Gets or Sets DeductionTotal
        /// </summary>
        public decimal DeductionTotal { get; set; }

        /// <summary>
        /// Gets or Sets AllotmentsAwaitingApprovalTotal
        /// </summary>
        public int AllotmentsAwaitingApprovalTotal { get; set; }

        /// <summary>
        /// Gets or Sets AllotmentsApproved
        /// </summary>
        public int AllotmentsApproved { get; set; }

        /// <summary>
        /// Gets or Sets PlanningAvailabilityRequest
        /// </summary>
        public int PlanningAvailabilityRequest { get; set; }

        /// <summary>
        /// Gets or Sets PlanningNANAwaitingResponse
        /// </summary>
        public int PlanningNANAwaitingResponse { get; set; }
    }
}
