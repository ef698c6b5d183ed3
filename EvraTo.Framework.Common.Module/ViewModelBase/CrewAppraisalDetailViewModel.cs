/*
 * Exposes a CrewAppraisalDetail's fields as bindable properties for views, with no state of its
 * own beyond the wrapped entity. Every getter falls back to the type's default when there is no
 * entity: null for the strings and the nullable dates. Every setter checks for an entity and for a
 * real change before it writes, raises the change for that property only, and then calls
 * AddConditionalIsDirty, so setting an unchanged value neither notifies nor marks the wrapper.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew appraisal detail, as its views show and edit it.
    /// </summary>
    public class CrewAppraisalDetailViewModel : BaseEntityWrapper<CrewAppraisalDetail>
    {
        #region Constructors

        /// <summary>
        /// The base constructor receives a fixed false in third place; the other two flags come
        /// from the caller and default to true.
        /// </summary>
        public CrewAppraisalDetailViewModel(CrewAppraisalDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves the wrapper without an entity as far as this class is concerned; every property
        /// below copes with a null Entity by reading defaults and ignoring writes.
        /// </summary>
        public CrewAppraisalDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewAppraisalDetail.AppraisalType"/>
        /// </summary>
        public string AppraisalType
        {
            // default(string) is null, so with no entity this reads null, the same as an entity
            // whose AppraisalType is null.
            get { return Entity != null ? Entity.AppraisalType : default(string); }
            set
            {
                // Static Equals compares strings by value, so "A" against "A" from a different
                // instance is unchanged, while "A" against "a" or null against "" is a change.
                if (Entity != null && !Equals(Entity.AppraisalType, value))
                {
                    // The entity is updated first so that handlers reacting to the notification
                    // below already read the new value.
                    Entity.AppraisalType = value;
                    // Raises only this property's name; nothing here derives another property from
                    // AppraisalType, so no other notification is needed.
                    RaisePropertyChanged(() => AppraisalType);
                    // Comes last, after the entity holds the new value and listeners have been
                    // told.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalDetail.AppraisedByRankShortCode"/>
        /// </summary>
        public string AppraisedByRankShortCode
        {
            get { return Entity != null ? Entity.AppraisedByRankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisedByRankShortCode, value))
                {
                    Entity.AppraisedByRankShortCode = value;
                    RaisePropertyChanged(() => AppraisedByRankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalDetail.CahId"/>
        /// </summary>
        public string CahId
        {
            // Same null fallback as the other string properties; an identifier left unset reads as
            // null, not as an empty string.
            get { return Entity != null ? Entity.CahId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CahId, value))
                {
                    Entity.CahId = value;
                    RaisePropertyChanged(() => CahId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            // With no entity this is null; writing it then has no effect and raises nothing.
            get { return Entity != null ? Entity.CrewId : default(string); }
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
        /// <see cref="CrewAppraisalDetail.RankDescription"/>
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
        /// <see cref="CrewAppraisalDetail.RankId"/>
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
        /// <see cref="CrewAppraisalDetail.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity != null ? Entity.RankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalDetail.ReasonDescription"/>
        /// </summary>
        public string ReasonDescription
        {
            get { return Entity != null ? Entity.ReasonDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ReasonDescription, value))
                {
                    Entity.ReasonDescription = value;
                    RaisePropertyChanged(() => ReasonDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalDetail.ReportDate"/>
        /// </summary>
        public DateTime? ReportDate
        {
            // default(DateTime?) is null, so a missing entity and a missing report date both read
            // as null.
            get { return Entity != null ? Entity.ReportDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so the same clock time tagged
                // as local or as UTC counts as unchanged, while a change only in the time of day
                // counts as an edit.
                if (Entity != null && !Equals(Entity.ReportDate, value))
                {
                    Entity.ReportDate = value;
                    RaisePropertyChanged(() => ReportDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalDetail.ReviewEndDate"/>
        /// </summary>
        public DateTime? ReviewEndDate
        {
            // Nullable like ReportDate; clearing the date to null on an entity that holds one is a
            // change and marks the wrapper.
            get { return Entity != null ? Entity.ReviewEndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ReviewEndDate, value))
                {
                    Entity.ReviewEndDate = value;
                    RaisePropertyChanged(() => ReviewEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalDetail.SetId"/>
        /// </summary>
        public string SetId
        {
            // Null without an entity; a write is accepted only when an entity is present and the
            // value differs.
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
        /// <see cref="CrewAppraisalDetail.Status"/>
        /// </summary>
        public string Status
        {
            // Status and StatusShortCode are set independently; changing one neither updates nor
            // notifies the other.
            get { return Entity != null ? Entity.Status : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalDetail.StatusShortCode"/>
        /// </summary>
        public string StatusShortCode
        {
            get { return Entity != null ? Entity.StatusShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusShortCode, value))
                {
                    Entity.StatusShortCode = value;
                    RaisePropertyChanged(() => StatusShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // Last of the pass-through properties; like the rest it is null with no entity and
            // ignores writes until one is present.
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
