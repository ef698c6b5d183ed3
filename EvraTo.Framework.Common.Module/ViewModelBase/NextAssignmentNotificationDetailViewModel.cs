using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A next assignment notification detail, as its views show and edit it.
    /// </summary>
    public class NextAssignmentNotificationDetailViewModel : BaseEntityWrapper<NextAssignmentNotificationDetail>
    {
        #region Constructors

        public NextAssignmentNotificationDetailViewModel(NextAssignmentNotificationDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public NextAssignmentNotificationDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
