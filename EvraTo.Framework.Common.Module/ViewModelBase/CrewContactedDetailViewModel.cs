/*
 * Wraps a CrewContactedDetail for views. The entity, navigation context, dirty-marking and
 * delete-confirmation flags go to the base with false as its third argument. No properties are
 * added, so all behaviour comes from the base.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew contacted detail, as its views show and edit it.
    /// </summary>
    public class CrewContactedDetailViewModel : BaseEntityWrapper<CrewContactedDetail>
    {
        #region Constructors

        public CrewContactedDetailViewModel(CrewContactedDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
