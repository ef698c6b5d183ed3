using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Budget.ViewModel.Start.CreateBudgetOption
{
    /// <summary>
    /// Keys of the budget's global configuration values, as GetBudgetGlobalConfigDetails takes
    /// them.
    /// </summary>
    public enum BudgetGlobalConfig
    {
        [EnumValueData(Name = "Budget Specification Type", KeyValue = "BUDGET_SPECIFICATION_TYPE")]
        BUDGET_SPECIFICATION_TYPE
    }
}
