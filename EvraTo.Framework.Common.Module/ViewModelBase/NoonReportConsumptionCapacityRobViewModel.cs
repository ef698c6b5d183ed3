using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A noon report consumption capacity rob, as its views show and edit it.
    /// </summary>
    public class NoonReportConsumptionCapacityRobViewModel : BaseEntityWrapper<NoonReportConsumptionCapacityRob>
    {
        #region Constructors

        public NoonReportConsumptionCapacityRobViewModel(NoonReportConsumptionCapacityRob entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
