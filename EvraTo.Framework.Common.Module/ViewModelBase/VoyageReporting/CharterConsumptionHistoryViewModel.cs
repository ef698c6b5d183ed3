using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A charter consumption history, as its views show and edit it.
    /// </summary>
    public class CharterConsumptionHistoryViewModel : BaseEntityWrapper<CharterConsumptionHistory>
    {
        #region Constructors

        public CharterConsumptionHistoryViewModel(CharterConsumptionHistory entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CharterConsumptionHistoryViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CharterConsumptionHistory(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
