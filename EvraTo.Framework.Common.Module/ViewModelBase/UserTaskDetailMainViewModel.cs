using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An user task detail main, as its views show and edit it.
    /// </summary>
    public class UserTaskDetailMainViewModel : BaseEntityWrapper<UserTaskDetailMain>
    {
        #region Constructors

        public UserTaskDetailMainViewModel(UserTaskDetailMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public UserTaskDetailMainViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
