/*
 * Extends the shared summary cost view model with ShowProposed, which is true only when the entity
 * has a proposed total above zero. Example: a total of null or 0 hides the proposed figure, while
 * 12.5 shows it. The change is raised once on construction.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    public class SummaryPurchaseOrderCostViewModel : EvraTo.Framework.Common.Module.ViewModelBase.SummaryPurchaseOrderCostViewModel
    {
        public bool ShowProposed
        {
            get
            {
                return Entity != null && Entity.TotalProposedAmount != null && Entity.TotalProposedAmount > 0;
            }
        }

        public SummaryPurchaseOrderCostViewModel(SummaryPurchaseOrderCost entity, INavigationContext context)
            : base(entity, context)
        {
            RaisePropertyChanged(() => ShowProposed);
        }
    }
}
