using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange
{
    /// <summary>
    /// A moc task document checklist, as its views show and edit it.
    /// </summary>
    public class MocTaskDocumentChecklistViewModel : BaseEntityWrapper<MocTaskDocumentChecklist>
    {
        #region Constructors

        public MocTaskDocumentChecklistViewModel(MocTaskDocumentChecklist entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MocTaskDocumentChecklistViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MocTaskDocumentChecklist(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
