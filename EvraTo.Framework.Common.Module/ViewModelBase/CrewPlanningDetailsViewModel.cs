/*
 * Wraps a CrewPlanningDetails entity for views through BaseEntityWrapper and adds no properties of
 * its own. The entity constructor passes false as the base's third argument and forwards the dirty
 * and delete-confirmation flags.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew planning details, as its views show and edit it.
    /// </summary>
    public class CrewPlanningDetailsViewModel : BaseEntityWrapper<CrewPlanningDetails>
    {
        #region Constructors

        public CrewPlanningDetailsViewModel()
        {
        }

        public CrewPlanningDetailsViewModel(CrewPlanningDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
