using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    /// <summary>
    /// Budget account codes the budget screens open by code.
    /// </summary>
    public enum BudgetAccountCodes
    {
        [EnumValueData(Name = "300", KeyValue = "300")]
        _300
    }
}
