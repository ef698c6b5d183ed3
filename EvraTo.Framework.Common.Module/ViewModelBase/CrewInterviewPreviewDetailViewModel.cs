/*
 * Wraps one CrewInterviewPreviewDetail with four pass-through properties that read from Entity
 * and, on a real change, write back, raise notification and call AddConditionalIsDirty. Its only
 * constructor takes the entity from the caller.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew interview preview detail, as its views show and edit it.
    /// </summary>
    public class CrewInterviewPreviewDetailViewModel : BaseEntityWrapper<CrewInterviewPreviewDetail>
    {
        #region Constructors

        /// <summary>
        /// As the single constructor, it makes every instance wrap an entity supplied by the
        /// caller; false is sent as BaseEntityWrapper's third argument, and the two trailing flags
        /// default to true.
        /// </summary>
        public CrewInterviewPreviewDetailViewModel(CrewInterviewPreviewDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewInterviewPreviewDetail.CriId"/>
        /// </summary>
        public string CriId
        {
            // The null-conditional read gives null when Entity is missing, the same result as the
            // longer checks in the other wrappers.
            get { return Entity?.CriId; }
            set
            {
                if (Entity != null && !Equals(Entity.CriId, value))
                {
                    Entity.CriId = value;
                    RaisePropertyChanged(() => CriId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewPreviewDetail.InterviewDate"/>
        /// </summary>
        public DateTime? InterviewDate
        {
            get { return Entity?.InterviewDate; }
            set
            {
                // Static Equals on DateTime? treats null as equal only to null and otherwise
                // compares ticks, so a value that differs only in Kind is ignored.
                if (Entity != null && !Equals(Entity.InterviewDate, value))
                {
                    Entity.InterviewDate = value;
                    RaisePropertyChanged(() => InterviewDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewPreviewDetail.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewInterviewPreviewDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                // The write is skipped when Entity is null, so an edit made before an entity
                // exists is lost rather than throwing.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
