using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Budget
{
    /// <summary>
    /// A LO analysis detail, as its views show and edit it.
    /// </summary>
    public class LOAnalysisDetailViewModel : BaseEntityWrapper<LOAnalysisDetail>
    {
        #region Constructors

        public LOAnalysisDetailViewModel(LOAnalysisDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool isNew = false)
            : base(entity, navigationContext, isNew, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public LOAnalysisDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
