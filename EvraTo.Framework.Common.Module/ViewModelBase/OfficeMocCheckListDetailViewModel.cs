using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An office moc check list detail, as its views show and edit it.
    /// </summary>
    public class OfficeMocCheckListDetailViewModel : BaseEntityWrapper<OfficeMocCheckListDetail>
    {
        #region Constructors

        public OfficeMocCheckListDetailViewModel(OfficeMocCheckListDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OfficeMocCheckListDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeMocCheckListDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public OfficeMocCheckListDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
