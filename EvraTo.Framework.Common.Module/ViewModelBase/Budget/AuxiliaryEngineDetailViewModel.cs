using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Budget
{
    /// <summary>
    /// An auxiliary engine detail, as its views show and edit it.
    /// </summary>
    public class AuxiliaryEngineDetailViewModel : BaseEntityWrapper<AuxiliaryEngineDetail>
    {
        #region Constructors

        public AuxiliaryEngineDetailViewModel()
        {
        }

        public AuxiliaryEngineDetailViewModel(AuxiliaryEngineDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
