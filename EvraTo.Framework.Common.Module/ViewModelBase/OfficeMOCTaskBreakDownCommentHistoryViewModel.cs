using System;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An office MOC task break down comment history, as its views show and edit it.
    /// </summary>
    public class OfficeMOCTaskBreakDownCommentHistoryViewModel : BaseEntityWrapper<OfficeMOCTaskBreakDownCommentHistory>
    {
        #region Constructors

        public OfficeMOCTaskBreakDownCommentHistoryViewModel(OfficeMOCTaskBreakDownCommentHistory entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
