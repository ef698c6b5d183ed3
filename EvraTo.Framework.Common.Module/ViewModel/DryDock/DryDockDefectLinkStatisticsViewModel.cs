using EvraTo.Framework.Common.Model.Marine.DryDock;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DryDock
{
    /// <summary>
    /// The defect links of a drydock as its details tab shows them: the counts of <see cref="DryDockDefectLinkStatistics"/>.
    /// </summary>
    public class DryDockDefectLinkStatisticsViewModel : BaseEntityWrapper<DryDockDefectLinkStatistics>
    {
        #region Constructors

        public DryDockDefectLinkStatisticsViewModel(DryDockDefectLinkStatistics entity, INavigationContext context, bool isNew)
            : base(entity ?? new DryDockDefectLinkStatistics(), context, isNew)
        {
        }

        #endregion
    }
}
