using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A defect work order, as its views show and edit it.
    /// </summary>
    public class DefectWorkOrderViewModel : BaseEntityWrapper<DefectWorkOrder>
    {
        #region Constructors

        public DefectWorkOrderViewModel(DefectWorkOrder entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public DefectWorkOrderViewModel()
        {
        }

        #endregion
    }
}
