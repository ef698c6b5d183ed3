/*
 * Property bag with no behaviour: vessel, budget, CoyId and COAId ids, an action type, a title as
 * BudgetActionType and as text, and a ShowCopyTechnical flag.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    public class ExistingBudgetParameters
    {
        public bool ShowCopyTechnical { get; set; }
        public string VesselId { get; set; }
        public string BudgetId { get; set; }

        public BudgetActionType Title { get; set; }
        public string FormattedTitle { get; set; }

        public string CoyId { get; set; }
        public string COAId { get; set; }

        public BudgetActionType ActionType { get; set; }
    }
}
