using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="SummaryPurchaseOrderComponent"/> for the pages that list and show it.
    /// </summary>
    public class SummaryPurchaseOrderComponentViewModel : BaseEntityWrapper<SummaryPurchaseOrderComponent>
    {
        #region Constructors

        public SummaryPurchaseOrderComponentViewModel(SummaryPurchaseOrderComponent entity, INavigationContext context)
            : base(entity ?? new SummaryPurchaseOrderComponent(), context, false)
        {
        }

        public SummaryPurchaseOrderComponentViewModel()
            : base(new SummaryPurchaseOrderComponent(), null, false)
        {
        }

        #endregion
    }
}
