using System;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange
{
    /// <summary>
    /// A participating individual user response, as its views show and edit it.
    /// </summary>
    public class ParticipatingIndividualUserResponseViewModel : BaseEntityWrapper<ParticipatingIndividualUserResponse>
    {
        #region Constructors

        public ParticipatingIndividualUserResponseViewModel(ParticipatingIndividualUserResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
