/*
 * Wraps a MasterAssumptionRequest together with the BudgetMaintainerType enum, which takes its
 * zero value when unset.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetAssumptionCostByCtsIdRequest
    {
        public MasterAssumptionRequest MasterAssumption { get; set; }
        public BudgetMaintainerType MaintainerType { get; set; }
    }
}
