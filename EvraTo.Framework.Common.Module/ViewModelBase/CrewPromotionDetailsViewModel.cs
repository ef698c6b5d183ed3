/*
 * Wraps a CrewPromotionDetails entity for view binding. Its fields (identifiers, names, dates,
 * experience counts, engine and vessel type codes, an interview detail object and a status number)
 * become properties that read from and write through to the entity. Each entity setter does
 * nothing when Entity is null or the value equals the stored one; otherwise it writes the entity,
 * raises the change notification and calls AddConditionalIsDirty, in that order. One constructor
 * wraps an existing entity and another creates a new empty one. IsApproval is the only property
 * held on the view model itself rather than on the entity.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew promotion details, as its views show and edit it.
    /// </summary>
    public class CrewPromotionDetailsViewModel : BaseEntityWrapper<CrewPromotionDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the third base argument. The constructor
        /// below, which builds a new CrewPromotionDetails, passes true there and always passes true
        /// for delete confirmation.
        /// </summary>
        public CrewPromotionDetailsViewModel(CrewPromotionDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty crew promotion details; the caller fills it in.
        /// </summary>
        public CrewPromotionDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewPromotionDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves Entity to the base parameterless constructor. While it is null, reference and
        /// nullable properties read as null, PromotionStatusId reads 0, and all entity setters are
        /// ignored; IsApproval still works because it uses its own field.
        /// </summary>
        public CrewPromotionDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPromotionDetails.ApprovalDate"/>
        /// </summary>
        public DateTime? ApprovalDate
        {
            // The fallback default(DateTime?) is null, so to the view a missing entity and an
            // entity with no approval date look the same.
            get { return Entity != null ? Entity.ApprovalDate : default(DateTime?); }
            set
            {
                // Equals boxes both nullables. Null against null counts as equal, and two DateTime
                // values with equal ticks count as equal even when their Kind differs, so such a
                // set is skipped.
                if (Entity != null && !Equals(Entity.ApprovalDate, value))
                {
                    // The entity is written before RaisePropertyChanged because the getter reads
                    // from Entity; notifying first would let a listener that re-reads the property
                    // see the old value.
                    Entity.ApprovalDate = value;
                    RaisePropertyChanged(() => ApprovalDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.ApproverId"/>
        /// </summary>
        public string ApproverId
        {
            get { return Entity != null ? Entity.ApproverId : default(string); }
            set
            {
                // String comparison here is ordinal and case-sensitive: changing ApproverId from
                // "a1" to "A1", or from null to "", is a change and reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.ApproverId, value))
                {
                    Entity.ApproverId = value;
                    RaisePropertyChanged(() => ApproverId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.ApproverName"/>
        /// </summary>
        public string ApproverName
        {
            get { return Entity != null ? Entity.ApproverName : default(string); }
            set
            {
                // ApproverName is stored apart from ApproverId; setting one never updates the
                // other, so a caller changing the approver sets both.
                if (Entity != null && !Equals(Entity.ApproverName, value))
                {
                    Entity.ApproverName = value;
                    RaisePropertyChanged(() => ApproverName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.CRIId"/>
        /// </summary>
        public string CRIId
        {
            get { return Entity != null ? Entity.CRIId : default(string); }
            set
            {
                // CRIId and CRIInterviewer are separate entity fields with no link in this class;
                // setting one leaves the other as it was.
                if (Entity != null && !Equals(Entity.CRIId, value))
                {
                    Entity.CRIId = value;
                    RaisePropertyChanged(() => CRIId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.CRIInterviewer"/>
        /// </summary>
        public string CRIInterviewer
        {
            get { return Entity != null ? Entity.CRIInterviewer : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CRIInterviewer, value))
                {
                    Entity.CRIInterviewer = value;
                    RaisePropertyChanged(() => CRIInterviewer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            get { return Entity != null ? Entity.CrewFirstName : default(string); }
            set
            {
                // CrewFirstName, CrewLastName and CrewId are set independently, and each set
                // raises its own notification and its own dirty call.
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    RaisePropertyChanged(() => CrewFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.CrewId"/>
        /// </summary>
        public string CrewId
        {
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
        /// <see cref="CrewPromotionDetails.CrewInterviewDetail"/>
        /// </summary>
        public CrewInterviewDetail CrewInterviewDetail
        {
            get { return Entity != null ? Entity.CrewInterviewDetail : default(CrewInterviewDetail); }
            set
            {
                // A reference-type property: Equals returns true for the same instance.
                // Reassigning the same CrewInterviewDetail object after changing its members
                // raises no notification and no dirty call. A different instance is compared
                // through CrewInterviewDetail's own Equals, which is reference identity unless
                // that type overrides it.
                if (Entity != null && !Equals(Entity.CrewInterviewDetail, value))
                {
                    Entity.CrewInterviewDetail = value;
                    RaisePropertyChanged(() => CrewInterviewDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.CrewInterviewOutcome"/>
        /// </summary>
        public string CrewInterviewOutcome
        {
            get { return Entity != null ? Entity.CrewInterviewOutcome : default(string); }
            set
            {
                // CrewInterviewOutcome is a plain string on the entity, separate from
                // CrewInterviewDetail; setting either leaves the other untouched.
                if (Entity != null && !Equals(Entity.CrewInterviewOutcome, value))
                {
                    Entity.CrewInterviewOutcome = value;
                    RaisePropertyChanged(() => CrewInterviewOutcome);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity != null ? Entity.CrewLastName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    RaisePropertyChanged(() => CrewLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.CrewRankId"/>
        /// </summary>
        public string CrewRankId
        {
            get { return Entity != null ? Entity.CrewRankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewRankId, value))
                {
                    Entity.CrewRankId = value;
                    RaisePropertyChanged(() => CrewRankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.EngineType"/>
        /// </summary>
        public string EngineType
        {
            get { return Entity != null ? Entity.EngineType : default(string); }
            set
            {
                // EngineType, EngineTypeDesc and EngineTypeShortcode are three separate entity
                // fields. Setting EngineType here does not touch the description or shortcode,
                // which keep their old values until set themselves.
                if (Entity != null && !Equals(Entity.EngineType, value))
                {
                    Entity.EngineType = value;
                    RaisePropertyChanged(() => EngineType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.EngineTypeDesc"/>
        /// </summary>
        public string EngineTypeDesc
        {
            get { return Entity != null ? Entity.EngineTypeDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EngineTypeDesc, value))
                {
                    Entity.EngineTypeDesc = value;
                    RaisePropertyChanged(() => EngineTypeDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.EngineTypeExperience"/>
        /// </summary>
        public int? EngineTypeExperience
        {
            // Returns null, not 0, when there is no entity.
            get { return Entity != null ? Entity.EngineTypeExperience : default(int?); }
            set
            {
                // Boxed int? values compare by value, with null distinct from 0: going from null
                // to 0 is a change, from 5 to 5 is not.
                if (Entity != null && !Equals(Entity.EngineTypeExperience, value))
                {
                    Entity.EngineTypeExperience = value;
                    RaisePropertyChanged(() => EngineTypeExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.EngineTypeShortcode"/>
        /// </summary>
        public string EngineTypeShortcode
        {
            get { return Entity != null ? Entity.EngineTypeShortcode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EngineTypeShortcode, value))
                {
                    Entity.EngineTypeShortcode = value;
                    RaisePropertyChanged(() => EngineTypeShortcode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.InitiatedById"/>
        /// </summary>
        public string InitiatedById
        {
            get { return Entity != null ? Entity.InitiatedById : default(string); }
            set
            {
                // InitiatedById and InitiatedByName are kept in step only by callers; this setter
                // writes the id alone.
                if (Entity != null && !Equals(Entity.InitiatedById, value))
                {
                    Entity.InitiatedById = value;
                    RaisePropertyChanged(() => InitiatedById);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.InitiatedByName"/>
        /// </summary>
        public string InitiatedByName
        {
            get { return Entity != null ? Entity.InitiatedByName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InitiatedByName, value))
                {
                    Entity.InitiatedByName = value;
                    RaisePropertyChanged(() => InitiatedByName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.IntervieweDate"/>
        /// </summary>
        public DateTime? IntervieweDate
        {
            get { return Entity != null ? Entity.IntervieweDate : default(DateTime?); }
            set
            {
                // Same comparison as ApprovalDate: equal ticks with a different Kind are treated
                // as unchanged.
                if (Entity != null && !Equals(Entity.IntervieweDate, value))
                {
                    Entity.IntervieweDate = value;
                    RaisePropertyChanged(() => IntervieweDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.PromotionId"/>
        /// </summary>
        public string PromotionId
        {
            get { return Entity != null ? Entity.PromotionId : default(string); }
            set
            {
                // PromotionId is writable like every other entity field here; nothing in this
                // class keeps it fixed once set.
                if (Entity != null && !Equals(Entity.PromotionId, value))
                {
                    Entity.PromotionId = value;
                    RaisePropertyChanged(() => PromotionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.PromotionRankDescription"/>
        /// </summary>
        public string PromotionRankDescription
        {
            get { return Entity != null ? Entity.PromotionRankDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PromotionRankDescription, value))
                {
                    Entity.PromotionRankDescription = value;
                    RaisePropertyChanged(() => PromotionRankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.PromotionRankId"/>
        /// </summary>
        public string PromotionRankId
        {
            get { return Entity != null ? Entity.PromotionRankId : default(string); }
            set
            {
                // PromotionRankId and PromotionRankDescription are separate fields; changing the
                // id leaves the description as it was.
                if (Entity != null && !Equals(Entity.PromotionRankId, value))
                {
                    Entity.PromotionRankId = value;
                    RaisePropertyChanged(() => PromotionRankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.PromotionStatusId"/>
        /// </summary>
        public int PromotionStatusId
        {
            // A non-nullable int: with no entity the getter returns 0, which cannot be told apart
            // from a stored 0.
            get { return Entity != null ? Entity.PromotionStatusId : default(int); }
            set
            {
                // Both sides are boxed ints compared by value, so setting 0 while the entity's
                // status is still 0 raises nothing and makes no dirty call.
                if (Entity != null && !Equals(Entity.PromotionStatusId, value))
                {
                    Entity.PromotionStatusId = value;
                    RaisePropertyChanged(() => PromotionStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.STCWAvailable"/>
        /// </summary>
        public bool? STCWAvailable
        {
            get { return Entity != null ? Entity.STCWAvailable : default(bool?); }
            set
            {
                // Three states: null, false and true. Null to false is a change, and so is false
                // to null.
                if (Entity != null && !Equals(Entity.STCWAvailable, value))
                {
                    Entity.STCWAvailable = value;
                    RaisePropertyChanged(() => STCWAvailable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.SeaTimeExperience"/>
        /// </summary>
        public int? SeaTimeExperience
        {
            get { return Entity != null ? Entity.SeaTimeExperience : default(int?); }
            set
            {
                // Same nullable rule as EngineTypeExperience: null and 0 are different values
                // here.
                if (Entity != null && !Equals(Entity.SeaTimeExperience, value))
                {
                    Entity.SeaTimeExperience = value;
                    RaisePropertyChanged(() => SeaTimeExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.VesselType"/>
        /// </summary>
        public string VesselType
        {
            get { return Entity != null ? Entity.VesselType : default(string); }
            set
            {
                // VesselType, VesselTypeDesc and VesselTypeShortcode mirror the engine type
                // fields: three independent entity fields, each set on its own.
                if (Entity != null && !Equals(Entity.VesselType, value))
                {
                    Entity.VesselType = value;
                    RaisePropertyChanged(() => VesselType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.VesselTypeDesc"/>
        /// </summary>
        public string VesselTypeDesc
        {
            get { return Entity != null ? Entity.VesselTypeDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselTypeDesc, value))
                {
                    Entity.VesselTypeDesc = value;
                    RaisePropertyChanged(() => VesselTypeDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.VesselTypeExperience"/>
        /// </summary>
        public int? VesselTypeExperience
        {
            get { return Entity != null ? Entity.VesselTypeExperience : default(int?); }
            set
            {
                // Returns and compares like the other int? experience fields; null to 0 counts as
                // a change.
                if (Entity != null && !Equals(Entity.VesselTypeExperience, value))
                {
                    Entity.VesselTypeExperience = value;
                    RaisePropertyChanged(() => VesselTypeExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPromotionDetails.VesselTypeShortcode"/>
        /// </summary>
        public string VesselTypeShortcode
        {
            get { return Entity != null ? Entity.VesselTypeShortcode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselTypeShortcode, value))
                {
                    Entity.VesselTypeShortcode = value;
                    RaisePropertyChanged(() => VesselTypeShortcode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held on the view model, not written to CrewPromotionDetails, so it is not carried by the
        /// entity.
        /// </summary>
        private bool _isApproval;
        /// <summary>
        /// Whether the promotion goes to an approver.
        /// </summary>
        public bool IsApproval
        {
            get { return _isApproval; }
            // Set comes from the base class and receives the field by ref. Unlike the entity
            // setters, this path never calls AddConditionalIsDirty.
            set { Set(() => IsApproval, ref _isApproval, value); }
        }

        #endregion
    }
}
