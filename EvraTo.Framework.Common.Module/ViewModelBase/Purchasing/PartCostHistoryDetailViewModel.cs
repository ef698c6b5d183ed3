using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// Wraps <see cref="PartCostHistoryDetail"/> for the pages that list and show it.
    /// </summary>
    public class PartCostHistoryDetailViewModel : BaseEntityWrapper<PartCostHistoryDetail>
    {
        #region Constructors

        public PartCostHistoryDetailViewModel(PartCostHistoryDetail entity, INavigationContext context)
            : base(entity ?? new PartCostHistoryDetail(), context, false)
        {
        }

        public PartCostHistoryDetailViewModel()
            : base(new PartCostHistoryDetail(), null, false)
        {
        }

        #endregion
    }
}
