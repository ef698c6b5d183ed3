/*
 * Wraps a CrewDebriefingServicePreview entity so views can bind to its vessel, rank, set and date
 * fields. Each property reads from the wrapped Entity. On set, it writes to the entity, raises a
 * change notice and calls AddConditionalIsDirty, in that order. A setter does nothing when Entity
 * is null or when the new value equals the stored one, so binding the same value again neither
 * notifies nor marks the record dirty. The view model keeps no state of its own, and the entity is
 * the only store.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew debriefing service preview, as its views show and edit it.
    /// </summary>
    public class CrewDebriefingServicePreviewViewModel : BaseEntityWrapper<CrewDebriefingServicePreview>
    {
        #region Constructors

        /// <summary>
        /// Hands the caller's entity to the base with false as its third argument. The
        /// dirty-marking and delete-confirmation flags pass through unchanged, and both default to
        /// true.
        /// </summary>
        public CrewDebriefingServicePreviewViewModel(CrewDebriefingServicePreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewDebriefingServicePreview.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // Null-conditional read: with no entity the getter yields null instead of throwing.
            // The other getters get the same result with a conditional test.
            get { return Entity?.VesselId; }
            set
            {
                // Static object.Equals compares strings by value and treats two nulls as equal.
                // Setting null over null, or "A" over "A", therefore skips the write, the notice
                // and the dirty mark.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    // The notice is raised after the entity is written, so a bound view that reads
                    // the property again sees the new value. The dirty mark comes last.
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingServicePreview.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(DateTime?); }
            set
            {
                // Boxed nullable dates compare by ticks. Two nulls are equal, and a value with the
                // same ticks but a different DateTimeKind also counts as equal, so it is not
                // written.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingServicePreview.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingServicePreview.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingServicePreview.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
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
        /// <see cref="CrewDebriefingServicePreview.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity != null ? Entity.RankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingServicePreview.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    // VesselName is a separate entity field from VesselId, and setting one never
                    // updates the other.
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
