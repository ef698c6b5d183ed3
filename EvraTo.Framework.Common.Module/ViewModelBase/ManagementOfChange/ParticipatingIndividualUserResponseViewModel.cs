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

        /// <summary>
        /// <see cref="ParticipatingIndividualUserResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChanges { get; set; }

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            ExternalChanges?.Invoke();
        }
        #endregion
    }
}
