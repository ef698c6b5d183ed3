using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew training need main, as its views show and edit it.
    /// </summary>
    public class CrewTrainingNeedMainViewModel : BaseEntityWrapper<CrewTrainingNeedMain>
    {
        #region Constructors

        public CrewTrainingNeedMainViewModel(CrewTrainingNeedMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
