/*
 * Wraps a CrewRecruitmentTrackingDetails entity so a view can bind to one recruitment tracking
 * record: recruiter, crew, cell, status, dates and expected wage. One constructor wraps an
 * existing entity and also records an isReadOnly flag; the other builds a new, empty entity and
 * leaves that flag false. Every entity-backed setter follows the same order: require an entity and
 * a changed value, write the entity, raise the change notice, then call AddConditionalIsDirty. No
 * setter in this class consults IsReadOnly, so here the flag only reports what the view model was
 * built with.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew recruitment tracking details, as its views show and edit it.
    /// </summary>
    public class CrewRecruitmentTrackingDetailsViewModel : BaseEntityWrapper<CrewRecruitmentTrackingDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument and hands isStartMarkingDirty and
        /// showDeleteConfirmation through unchanged; isReadOnly defaults to false.
        /// </summary>
        public CrewRecruitmentTrackingDetailsViewModel(CrewRecruitmentTrackingDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool isReadOnly = false)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // IsReadOnly is get-only, so this constructor is the only place it can be set; the
            // new-record constructor never assigns it.
            IsReadOnly = isReadOnly;
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewRecruitmentTrackingDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewRecruitmentTrackingDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The isReadOnly flag the view model was built with.
        /// </summary>
        public bool IsReadOnly { get; }

        /// <summary>
        /// <see cref="CrewRecruitmentTrackingDetails.RecruiterId"/>
        /// </summary>
        public string RecruiterId
        {
            // The null-conditional read returns null both when the entity is missing and when
            // RecruiterId is unset.
            get { return Entity?.RecruiterId; }
            set
            {
                if (Entity != null && !Equals(Entity.RecruiterId, value))
                {
                    Entity.RecruiterId = value;
                    RaisePropertyChanged(() => RecruiterId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentTrackingDetails.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentTrackingDetails.RecruitmentTrackingStatusId"/>
        /// </summary>
        public int RecruitmentTrackingStatusId
        {
            // With no entity this returns 0, the same as a record whose status id is 0, so callers
            // cannot tell the two apart here.
            get { return Entity != null ? Entity.RecruitmentTrackingStatusId : default(int); }
            set
            {
                // Equals boxes both ints and compares values: 4 against 4 skips the write, while 4
                // against 7 writes, notifies and marks.
                if (Entity != null && !Equals(Entity.RecruitmentTrackingStatusId, value))
                {
                    Entity.RecruitmentTrackingStatusId = value;
                    RaisePropertyChanged(() => RecruitmentTrackingStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentTrackingDetails.RecruitmentTrackingId"/>
        /// </summary>
        public string RecruitmentTrackingId
        {
            get { return Entity?.RecruitmentTrackingId; }
            set
            {
                if (Entity != null && !Equals(Entity.RecruitmentTrackingId, value))
                {
                    Entity.RecruitmentTrackingId = value;
                    RaisePropertyChanged(() => RecruitmentTrackingId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentTrackingDetails.RecruitmentCellId"/>
        /// </summary>
        public string RecruitmentCellId
        {
            get { return Entity?.RecruitmentCellId; }
            set
            {
                // RecruitmentCellId and RecruitmentCellDesc are independent fields, and setting
                // the id does not update the description. The same holds for RecruiterId with
                // RecruiterName and for RecruitmentTrackingStatusId with
                // RecruitmentTrackingStatusDesc.
                if (Entity != null && !Equals(Entity.RecruitmentCellId, value))
                {
                    Entity.RecruitmentCellId = value;
                    RaisePropertyChanged(() => RecruitmentCellId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentTrackingDetails.RecruitmentCellDesc"/>
        /// </summary>
        public string RecruitmentCellDesc
        {
            get { return Entity?.RecruitmentCellDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.RecruitmentCellDesc, value))
                {
                    Entity.RecruitmentCellDesc = value;
                    RaisePropertyChanged(() => RecruitmentCellDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentTrackingDetails.RecruiterName"/>
        /// </summary>
        public string RecruiterName
        {
            get { return Entity?.RecruiterName; }
            set
            {
                if (Entity != null && !Equals(Entity.RecruiterName, value))
                {
                    Entity.RecruiterName = value;
                    RaisePropertyChanged(() => RecruiterName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentTrackingDetails.CrewServiceId"/>
        /// </summary>
        public string CrewServiceId
        {
            get { return Entity?.CrewServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewServiceId, value))
                {
                    // An empty string is not equal to null, so clearing CrewServiceId from null to
                    // empty is treated as a change and marked.
                    Entity.CrewServiceId = value;
                    RaisePropertyChanged(() => CrewServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentTrackingDetails.RecruitmentTrackingStatusDesc"/>
        /// </summary>
        public string RecruitmentTrackingStatusDesc
        {
            get { return Entity?.RecruitmentTrackingStatusDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.RecruitmentTrackingStatusDesc, value))
                {
                    Entity.RecruitmentTrackingStatusDesc = value;
                    RaisePropertyChanged(() => RecruitmentTrackingStatusDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentTrackingDetails.RecruitmentStartDate"/>
        /// </summary>
        public DateTime? RecruitmentStartDate
        {
            get { return Entity?.RecruitmentStartDate; }
            set
            {
                // DateTime equality compares ticks, so the same date at another time of day counts
                // as a change; null to null does not.
                if (Entity != null && !Equals(Entity.RecruitmentStartDate, value))
                {
                    // The entity is written before the notice, so a handler reading
                    // RecruitmentStartDate back sees the new date.
                    Entity.RecruitmentStartDate = value;
                    RaisePropertyChanged(() => RecruitmentStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentTrackingDetails.RecruitmentEndDate"/>
        /// </summary>
        public DateTime? RecruitmentEndDate
        {
            get { return Entity?.RecruitmentEndDate; }
            set
            {
                // Start and end dates are set independently; this class enforces no ordering
                // between them.
                if (Entity != null && !Equals(Entity.RecruitmentEndDate, value))
                {
                    Entity.RecruitmentEndDate = value;
                    RaisePropertyChanged(() => RecruitmentEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentTrackingDetails.CrewExpectedWage"/>
        /// </summary>
        public decimal? CrewExpectedWage
        {
            get { return Entity?.CrewExpectedWage; }
            set
            {
                // Decimal equality ignores trailing zeros, so 1500.0 replacing 1500.00 is equal
                // and skipped, while 1500 replacing null is written.
                if (Entity != null && !Equals(Entity.CrewExpectedWage, value))
                {
                    Entity.CrewExpectedWage = value;
                    RaisePropertyChanged(() => CrewExpectedWage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentTrackingDetails.CrewExpectedWageCur"/>
        /// </summary>
        public string CrewExpectedWageCur
        {
            get { return Entity?.CrewExpectedWageCur; }
            set
            {
                // The wage amount and its currency are separate fields, each written and marked on
                // its own; changing one leaves the other as it was.
                if (Entity != null && !Equals(Entity.CrewExpectedWageCur, value))
                {
                    Entity.CrewExpectedWageCur = value;
                    RaisePropertyChanged(() => CrewExpectedWageCur);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
