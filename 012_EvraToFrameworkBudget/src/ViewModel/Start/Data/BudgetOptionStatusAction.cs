using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    /// <summary>
    /// The action that moves a budget option from one status to another, as saved with the status.
    /// </summary>
    public enum BudgetOptionStatusAction
    {
        [EnumValueData(Name = "Change From OM To PFC", KeyValue = "ChangeFromOMToPFC")]
        ChangeFromOMToPFC
    }
}
