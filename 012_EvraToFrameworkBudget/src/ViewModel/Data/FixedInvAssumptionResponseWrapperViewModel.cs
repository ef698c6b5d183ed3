/*
 * Gives an assumption grid read-only access to a FixedInvAssumptionResponse's ids and assumed
 * cost; no property writes back to the entity.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    /// <summary>
    /// A stored FixedInvAssumptionResponse row, read by the assumption grid to fill and save its cells.
    /// </summary>
    public class FixedInvAssumptionResponseWrapperViewModel : BaseEntityWrapper<FixedInvAssumptionResponse>
    {
        public FixedInvAssumptionResponseWrapperViewModel(FixedInvAssumptionResponse entity, INavigationContext navigationContext) : base(entity, navigationContext, false)
        {
        }

        public FixedInvAssumptionResponseWrapperViewModel()
        {
        }

        /// <summary>
        /// Each getter dereferences Entity directly, so the wrapper needs an entity before any of
        /// these are read.
        /// </summary>
        public string FixInvCostId => Entity.FixInvCostId;
        public string FixInvDetId => Entity.FixInvDetId;
        public string CostsplitupId => Entity.CostsplitupId;
        public string RankCategoryId => Entity.RankCategoryId;
        public decimal FixInvAssumCost => Entity.FixInvAssumCost;
    }
}
