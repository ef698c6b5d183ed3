using EvraTo.Framework.Common.Model.Marine.DryDock;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DryDock
{
    /// <summary>
    /// The order links of a drydock as its details tab shows them: the counts of <see cref="DryDockOrderLinkStatistics"/>.
    /// </summary>
    public class DryDockOrderLinkStatisticsViewModel : BaseEntityWrapper<DryDockOrderLinkStatistics>
    {
        #region Constructors

        public DryDockOrderLinkStatisticsViewModel(DryDockOrderLinkStatistics entity, INavigationContext context, bool isNew)
            : base(entity ?? new DryDockOrderLinkStatistics(), context, isNew)
        {
        }

        #endregion
    }
}
