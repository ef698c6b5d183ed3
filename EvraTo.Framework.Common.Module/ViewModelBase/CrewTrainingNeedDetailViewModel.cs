/*
 * Wraps a CrewTrainingNeedDetail entity and exposes its training need id, mandatory flag and
 * validation status id for views to edit. Each setter writes the entity, raises PropertyChanged
 * and calls AddConditionalIsDirty, in that order, and only when an entity exists and the value
 * differs. Without an entity, getters return null or false and writes are dropped.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew training need detail, as its views show and edit it.
    /// </summary>
    public class CrewTrainingNeedDetailViewModel : BaseEntityWrapper<CrewTrainingNeedDetail>
    {
        #region Constructors

        /// <summary>
        /// Needs both an entity and a navigation context. Passes false as the base's third argument
        /// and forwards the dirty-marking and delete-confirmation flags, both true by default.
        /// </summary>
        public CrewTrainingNeedDetailViewModel(CrewTrainingNeedDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewTrainingNeedDetail.TrainingNeedId"/>
        /// </summary>
        public string TrainingNeedId
        {
            get { return Entity != null ? Entity.TrainingNeedId : default(string); }
            set
            {
                // Equality on strings is ordinal, so a change of case alone counts as an edit.
                if (Entity != null && !Equals(Entity.TrainingNeedId, value))
                {
                    Entity.TrainingNeedId = value;
                    RaisePropertyChanged(() => TrainingNeedId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedDetail.IsMandatory"/>
        /// </summary>
        public bool IsMandatory
        {
            // Returns false when there is no entity, so a missing entity reads as not mandatory.
            get { return Entity != null ? Entity.IsMandatory : default(bool); }
            set
            {
                // Assigning the current flag again is a no-op and raises no notification.
                if (Entity != null && !Equals(Entity.IsMandatory, value))
                {
                    Entity.IsMandatory = value;
                    RaisePropertyChanged(() => IsMandatory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTrainingNeedDetail.ValidationStatusId"/>
        /// </summary>
        public int? ValidationStatusId
        {
            get { return Entity != null ? Entity.ValidationStatusId : default(int?); }
            set
            {
                // The int? values are compared boxed: 3 and 3 are equal, but null and 0 differ, so
                // replacing null with 0 counts as an edit.
                if (Entity != null && !Equals(Entity.ValidationStatusId, value))
                {
                    Entity.ValidationStatusId = value;
                    RaisePropertyChanged(() => ValidationStatusId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
