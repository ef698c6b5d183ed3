using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An acccompany aux main, as its views show and edit it.
    /// </summary>
    public class AcccompanyAuxMainViewModel : BaseEntityWrapper<AcccompanyAuxMain>
    {
        #region Constructors

        public AcccompanyAuxMainViewModel(AcccompanyAuxMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
