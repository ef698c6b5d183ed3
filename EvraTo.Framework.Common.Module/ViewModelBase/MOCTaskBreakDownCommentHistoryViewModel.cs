using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A MOC task break down comment history, as its views show and edit it.
    /// </summary>
    public class MOCTaskBreakDownCommentHistoryViewModel : BaseEntityWrapper<MOCTaskBreakDownCommentHistory>
    {
        #region Constructors

        public MOCTaskBreakDownCommentHistoryViewModel(MOCTaskBreakDownCommentHistory entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
