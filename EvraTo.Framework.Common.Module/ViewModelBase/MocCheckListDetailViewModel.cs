using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A moc check list detail, as its views show and edit it.
    /// </summary>
    public class MocCheckListDetailViewModel : BaseEntityWrapper<MocCheckListDetail>
    {
        #region Constructors

        public MocCheckListDetailViewModel(MocCheckListDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MocCheckListDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MocCheckListDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public MocCheckListDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
