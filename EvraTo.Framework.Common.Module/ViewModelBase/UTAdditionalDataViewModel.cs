using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.UserTask.DataTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An UT additional data, as its views show and edit it.
    /// </summary>
    public class UTAdditionalDataViewModel : BaseEntityWrapper<UTAdditionalData>
    {
        #region Constructors

        public UTAdditionalDataViewModel(UTAdditionalData entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
