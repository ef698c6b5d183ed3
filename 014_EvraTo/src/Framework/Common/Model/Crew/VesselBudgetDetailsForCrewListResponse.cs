namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Response object containing the vessel budget details for a given crew list.
    /// </summary>
    public class VesselBudgetDetailsForCrewListResponse
    {
        public string BudgetOptionId { get; set; }
        public string BudgetName { get; set; }
        public string BudGetStatusDescription { get; set; }
        /// <summary>
        /// Year and both flags are nullable, so null stays distinct from zero or false.
        /// </summary>
        public int? BudgetYear { get; set; }
        public bool? IsBudgetNewlyCreated { get; set; }
        public bool? IsNewSystemBudget { get; set; }
    }
}
