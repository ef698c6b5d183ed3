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

        public string DwoId => Entity?.DwoId;
        public string DefectName => Entity?.DefectName;
        public System.DateTime? EstimatedCompletionDate => Entity?.EstimatedCompletionDate;
        /// <summary>The rank responsible for the defect.</summary>
        public string RankDescription => Entity?.RankDescription;
        /// <summary>The system area (group) of the defect's component.</summary>
        public string PgrId => Entity?.PgrId;
    }
}
