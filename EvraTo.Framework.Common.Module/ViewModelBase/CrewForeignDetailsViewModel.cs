using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew foreign details, as its views show and edit it.
    /// </summary>
    public class CrewForeignDetailsViewModel : BaseEntityWrapper<CrewForeignDetails>
    {
        #region Constructors

        public CrewForeignDetailsViewModel(CrewForeignDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewForeignDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewForeignDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public CrewForeignDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewForeignDetails.CrewForeignId"/>
        /// </summary>
        public string CrewForeignId
        {
            get { return Entity?.CrewForeignId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewForeignId, value))
                {
                    Entity.CrewForeignId = value;
                    RaisePropertyChanged(() => CrewForeignId);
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
