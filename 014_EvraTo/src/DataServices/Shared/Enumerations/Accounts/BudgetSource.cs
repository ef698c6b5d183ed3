/*
 * Lists four budget sources, FinalBudget (0) through PostedBudgets (3), each with an EnumValueData
 * Name and a KeyValue equal to the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    public enum BudgetSource
    {
        [EnumValueData(Name = "Final Budget", KeyValue = "FinalBudget")]
        FinalBudget,

        [EnumValueData(Name = "Projected Vessel Budgets", KeyValue = "ProjectedVesselBudgets")]
        ProjectedVesselBudgets,

        [EnumValueData(Name = "New Budget", KeyValue = "NewBudget")]
        NewBudget,

        [EnumValueData(Name = "Posted Budgets", KeyValue = "PostedBudgets")]
        PostedBudgets
    }
}
