using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A role detail, as its views show and edit it.
    /// </summary>
    public class RoleDetailViewModel : BaseEntityWrapper<RoleDetail>
    {
        #region Constructors

        public RoleDetailViewModel(RoleDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public RoleDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new RoleDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
