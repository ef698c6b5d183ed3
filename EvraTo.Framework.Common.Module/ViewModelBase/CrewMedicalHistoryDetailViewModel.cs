/*
 * Wraps a medical history detail entity for its views, exposing its date, event description and
 * history id as bindable properties that read from and write straight through to the wrapped
 * entity. Every setter follows one pattern: it skips the write when there is no entity or the
 * value is unchanged; otherwise it stores the value on the entity, raises the change notification,
 * then calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew medical history detail, as its views show and edit it.
    /// </summary>
    public class CrewMedicalHistoryDetailViewModel : BaseEntityWrapper<CrewMedicalHistoryDetail>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity to the base with false as the third argument; isStartMarkingDirty and
        /// showDeleteConfirmation pass through unchanged and both default to true.
        /// </summary>
        public CrewMedicalHistoryDetailViewModel(CrewMedicalHistoryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public CrewMedicalHistoryDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewMedicalHistoryDetail.MedicalHistoryDate"/>
        /// </summary>
        public DateTime? MedicalHistoryDate
        {
            // Reads fall back to null when no entity is wrapped, so a binding read never throws.
            get { return Entity != null ? Entity.MedicalHistoryDate : default(DateTime?); }
            set
            {
                // Equals compares the boxed nullable dates, so two nulls or two equal DateTime
                // values count as unchanged and neither notify nor reach AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.MedicalHistoryDate, value))
                {
                    Entity.MedicalHistoryDate = value;
                    RaisePropertyChanged(() => MedicalHistoryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryDetail.MedicalHistoryEventDescription"/>
        /// </summary>
        public string MedicalHistoryEventDescription
        {
            get { return Entity != null ? Entity.MedicalHistoryEventDescription : default(string); }
            set
            {
                // Equals on strings is ordinal and case-sensitive, so replacing "abc" with "ABC"
                // counts as a change and is stored and marked.
                if (Entity != null && !Equals(Entity.MedicalHistoryEventDescription, value))
                {
                    Entity.MedicalHistoryEventDescription = value;
                    RaisePropertyChanged(() => MedicalHistoryEventDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryDetail.MedicalHistoryId"/>
        /// </summary>
        public string MedicalHistoryId
        {
            get { return Entity != null ? Entity.MedicalHistoryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MedicalHistoryId, value))
                {
                    Entity.MedicalHistoryId = value;
                    RaisePropertyChanged(() => MedicalHistoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
