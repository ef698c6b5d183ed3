/*
 * Exposes a CrewAppraisalMain's fields as bindable properties that read from and write to the
 * wrapped entity, plus screen-only edit state kept in private fields. Each entity-backed setter
 * skips when there is no entity or the value is unchanged, writes the entity, raises that
 * property's change and calls AddConditionalIsDirty. The edit-state properties neither touch the
 * entity nor call AddConditionalIsDirty; two of them start from an entity value until they are
 * set. CrewAppraisalQuestionsList is built once from CrewAppraisalResults the first time it is
 * read and then kept.
 */
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew appraisal main, as its views show and edit it.
    /// </summary>
    public class CrewAppraisalMainViewModel : BaseEntityWrapper<CrewAppraisalMain>
    {
        #region Constructors

        /// <summary>
        /// The base constructor receives a fixed false in third place, with both caller flags
        /// defaulting to true.
        /// </summary>
        public CrewAppraisalMainViewModel(CrewAppraisalMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves no entity from this class's side; every property here checks Entity for null, and
        /// the edit-state properties still work from their own fields.
        /// </summary>
        public CrewAppraisalMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewAppraisalMain.ActualAppraisalType"/>
        /// </summary>
        public string ActualAppraisalType
        {
            // With no entity this reads null, the same as an entity with no actual appraisal type.
            get { return Entity != null ? Entity.ActualAppraisalType : default(string); }
            set
            {
                // The check runs before any write, so setting the value it already holds does
                // nothing: there is no notification and no dirty mark.
                if (Entity != null && !Equals(Entity.ActualAppraisalType, value))
                {
                    Entity.ActualAppraisalType = value;
                    RaisePropertyChanged(() => ActualAppraisalType);
                    // Every entity-backed setter in this class ends with this call; the edit-state
                    // setters further down do not make it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.AppraisalId"/>
        /// </summary>
        public string AppraisalId
        {
            get { return Entity != null ? Entity.AppraisalId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalId, value))
                {
                    Entity.AppraisalId = value;
                    RaisePropertyChanged(() => AppraisalId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.AppraisalReasonId"/>
        /// </summary>
        public string AppraisalReasonId
        {
            get { return Entity != null ? Entity.AppraisalReasonId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalReasonId, value))
                {
                    Entity.AppraisalReasonId = value;
                    RaisePropertyChanged(() => AppraisalReasonId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.AppraisalStatus"/>
        /// </summary>
        public string AppraisalStatus
        {
            get { return Entity != null ? Entity.AppraisalStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalStatus, value))
                {
                    Entity.AppraisalStatus = value;
                    RaisePropertyChanged(() => AppraisalStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.AppraisalTemplateId"/>
        /// </summary>
        public string AppraisalTemplateId
        {
            get { return Entity != null ? Entity.AppraisalTemplateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalTemplateId, value))
                {
                    Entity.AppraisalTemplateId = value;
                    RaisePropertyChanged(() => AppraisalTemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.AppraisalType"/>
        /// </summary>
        public string AppraisalType
        {
            get { return Entity != null ? Entity.AppraisalType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalType, value))
                {
                    Entity.AppraisalType = value;
                    RaisePropertyChanged(() => AppraisalType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.CreatedByUser"/>
        /// </summary>
        public string CreatedByUser
        {
            get { return Entity != null ? Entity.CreatedByUser : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedByUser, value))
                {
                    Entity.CreatedByUser = value;
                    RaisePropertyChanged(() => CreatedByUser);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.CreatedOn"/>
        /// </summary>
        public System.DateTime? CreatedOn
        {
            // default(DateTime?) is null, so "no entity" and "no creation time" read alike.
            get { return Entity != null ? Entity.CreatedOn : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedOn, value))
                {
                    Entity.CreatedOn = value;
                    RaisePropertyChanged(() => CreatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.CrewAppraisalResults"/>
        /// </summary>
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewAppraisalMainTypes.CrewAppraisalResult> CrewAppraisalResults
        {
            // Returns the entity's own list instance, so items added through this reference change
            // the entity without passing through the setter.
            get { return Entity != null ? Entity.CrewAppraisalResults : default(System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewAppraisalMainTypes.CrewAppraisalResult>); }
            set
            {
                // For lists Equals compares references: refilling the same list in place is not a
                // change, while assigning a new list with the same items is one and marks the
                // wrapper. Neither case rebuilds CrewAppraisalQuestionsList, which keeps the
                // copies it made on first read.
                if (Entity != null && !Equals(Entity.CrewAppraisalResults, value))
                {
                    Entity.CrewAppraisalResults = value;
                    RaisePropertyChanged(() => CrewAppraisalResults);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.CrewTrainingNeeds"/>
        /// </summary>
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewAppraisalMainTypes.CrewTrainingNeed> CrewTrainingNeeds
        {
            // Like CrewAppraisalResults, this hands out the entity's list itself, and the setter
            // notices only a different list instance.
            get { return Entity != null ? Entity.CrewTrainingNeeds : default(System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewAppraisalMainTypes.CrewTrainingNeed>); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewTrainingNeeds, value))
                {
                    Entity.CrewTrainingNeeds = value;
                    RaisePropertyChanged(() => CrewTrainingNeeds);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity != null ? Entity.CrwId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.IsCancelled"/>
        /// </summary>
        public bool? IsCancelled
        {
            // Tri-state: null, false and true are three distinct values, so moving from null to
            // false counts as an edit.
            get { return Entity != null ? Entity.IsCancelled : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCancelled, value))
                {
                    Entity.IsCancelled = value;
                    RaisePropertyChanged(() => IsCancelled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.IsLocked"/>
        /// </summary>
        public bool? IsLocked
        {
            // The entity's lock flag; IsLockedForEdit below starts from it but, once set, no
            // longer follows it.
            get { return Entity != null ? Entity.IsLocked : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsLocked, value))
                {
                    Entity.IsLocked = value;
                    RaisePropertyChanged(() => IsLocked);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.LockedDate"/>
        /// </summary>
        public System.DateTime? LockedDate
        {
            get { return Entity != null ? Entity.LockedDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.LockedDate, value))
                {
                    Entity.LockedDate = value;
                    RaisePropertyChanged(() => LockedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.ManagerReviewDate"/>
        /// </summary>
        public System.DateTime? ManagerReviewDate
        {
            get { return Entity != null ? Entity.ManagerReviewDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ManagerReviewDate, value))
                {
                    Entity.ManagerReviewDate = value;
                    RaisePropertyChanged(() => ManagerReviewDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.OfficerCrewId"/>
        /// </summary>
        public string OfficerCrewId
        {
            get { return Entity != null ? Entity.OfficerCrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OfficerCrewId, value))
                {
                    Entity.OfficerCrewId = value;
                    RaisePropertyChanged(() => OfficerCrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.OfficerName"/>
        /// </summary>
        public string OfficerName
        {
            get { return Entity != null ? Entity.OfficerName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OfficerName, value))
                {
                    Entity.OfficerName = value;
                    RaisePropertyChanged(() => OfficerName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.PromoteId"/>
        /// </summary>
        public string PromoteId
        {
            get { return Entity != null ? Entity.PromoteId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PromoteId, value))
                {
                    Entity.PromoteId = value;
                    RaisePropertyChanged(() => PromoteId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.RankDescription"/>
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
        /// <see cref="CrewAppraisalMain.RankId"/>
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
        /// <see cref="CrewAppraisalMain.ReportDate"/>
        /// </summary>
        public System.DateTime ReportDate
        {
            // Non-nullable, so with no entity this reads DateTime.MinValue rather than null, and a
            // view would show that value.
            get { return Entity != null ? Entity.ReportDate : default(System.DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.ReportDate, value))
                {
                    Entity.ReportDate = value;
                    RaisePropertyChanged(() => ReportDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.ReviewFrom"/>
        /// </summary>
        public System.DateTime ReviewFrom
        {
            // Also non-nullable: without an entity it is DateTime.MinValue, while ReviewTo, its
            // partner, reads null.
            get { return Entity != null ? Entity.ReviewFrom : default(System.DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.ReviewFrom, value))
                {
                    Entity.ReviewFrom = value;
                    RaisePropertyChanged(() => ReviewFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.ReviewTo"/>
        /// </summary>
        public System.DateTime? ReviewTo
        {
            // Nullable end of the review period; null against null is no change, and clearing a
            // set date is one.
            get { return Entity != null ? Entity.ReviewTo : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ReviewTo, value))
                {
                    Entity.ReviewTo = value;
                    RaisePropertyChanged(() => ReviewTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.ReviewedOn"/>
        /// </summary>
        public System.DateTime? ReviewedOn
        {
            get { return Entity != null ? Entity.ReviewedOn : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ReviewedOn, value))
                {
                    Entity.ReviewedOn = value;
                    RaisePropertyChanged(() => ReviewedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.ReviewerUserId"/>
        /// </summary>
        public string ReviewerUserId
        {
            get { return Entity != null ? Entity.ReviewerUserId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ReviewerUserId, value))
                {
                    Entity.ReviewerUserId = value;
                    RaisePropertyChanged(() => ReviewerUserId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity != null ? Entity.ServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.SignOffDate"/>
        /// </summary>
        public System.DateTime? SignOffDate
        {
            get { return Entity != null ? Entity.SignOffDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SignOffDate, value))
                {
                    Entity.SignOffDate = value;
                    RaisePropertyChanged(() => SignOffDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.SignOnDate"/>
        /// </summary>
        public System.DateTime? SignOnDate
        {
            get { return Entity != null ? Entity.SignOnDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SignOnDate, value))
                {
                    Entity.SignOnDate = value;
                    RaisePropertyChanged(() => SignOnDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.SuperintendentCrewId"/>
        /// </summary>
        public string SuperintendentCrewId
        {
            get { return Entity != null ? Entity.SuperintendentCrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SuperintendentCrewId, value))
                {
                    Entity.SuperintendentCrewId = value;
                    RaisePropertyChanged(() => SuperintendentCrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.SuperintendentCrewName"/>
        /// </summary>
        public string SuperintendentCrewName
        {
            get { return Entity != null ? Entity.SuperintendentCrewName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SuperintendentCrewName, value))
                {
                    Entity.SuperintendentCrewName = value;
                    RaisePropertyChanged(() => SuperintendentCrewName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAppraisalMain.VesselId"/>
        /// </summary>
        public string VesselId
        {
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

        /// <summary>
        /// <see cref="CrewAppraisalMain.VesselName"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Edit state

        /// <summary>
        /// Cache filled on the first read of CrewAppraisalQuestionsList and then kept; nothing in
        /// this class resets it.
        /// </summary>
        private ObservableCollection<CrewAppraisalQuestionDetailsViewModel> _crewAppraisalQuestionsList;
        /// <summary>
        /// Null until IsLockedForEdit is first set; after that it holds the set value, and since
        /// the setter takes a plain bool it never returns to null.
        /// </summary>
        private bool? _isLockedForEdit;
        /// <summary>
        /// Null means "show LockedDate"; setting DisplayLockDate to null brings the entity's value
        /// back.
        /// </summary>
        private System.DateTime? _displayLockDate;
        /// <summary>
        /// Starts false and is changed only through its property; it is not stored on the entity.
        /// </summary>
        private bool _enableVesselAndMasterDropDown;
        private bool _enableDropDowns;

        /// <summary>
        /// The appraisal's questions and answers, made from its results the first time they are read.
        /// </summary>
        public ObservableCollection<CrewAppraisalQuestionDetailsViewModel> CrewAppraisalQuestionsList
        {
            // The first read decides the contents: if Entity is null or has no results at that
            // moment, an empty list is cached and later results will not appear in it.
            get
            {
                // Each result becomes a new CrewAppraisalQuestionDetails, with QuestionId copied
                // into both AppraisalQuestionId and QuestionId, wrapped with this object's
                // NavigationContext and a false flag. Values are copied into new detail objects,
                // so this property writes nothing back to the results; three results give three
                // view models in the same order.
                return _crewAppraisalQuestionsList ?? (_crewAppraisalQuestionsList = new ObservableCollection<CrewAppraisalQuestionDetailsViewModel>(
                    (Entity?.CrewAppraisalResults ?? new System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewAppraisalMainTypes.CrewAppraisalResult>()).Select(x => new CrewAppraisalQuestionDetailsViewModel(new CrewAppraisalQuestionDetails
                    {
                        AppraisalQuestionId = x.QuestionId,
                        QuestionId = x.QuestionId,
                        AppraisalQuestionDescription = x.QuestionDescription,
                        AnswerId = x.AnswerId,
                        AppraisalResultId = x.AppraisalResultId,
                        AppraisalTemplateId = x.AppraisalTemplateId,
                        IsCancelled = x.IsCancelled,
                        IsTraining = x.IsTraining,
                        QuestionComments = x.QuestionComments,
                    }, NavigationContext, false))));
            }
        }

        /// <summary>
        /// Whether the appraisal is locked, as edited on screen; starts as <see cref="IsLocked"/>.
        /// </summary>
        public bool IsLockedForEdit
        {
            // Until set, this follows IsLocked, with null read as false. Once set, it returns the
            // stored value, e.g. IsLocked = false and IsLockedForEdit set to true reads true.
            get { return _isLockedForEdit ?? IsLocked.GetValueOrDefault(); }
            // Raises the change even when the value is the same, and leaves the entity and the
            // dirty state untouched.
            set { _isLockedForEdit = value; RaisePropertyChanged(() => IsLockedForEdit); }
        }

        /// <summary>
        /// The lock date shown on screen; starts as <see cref="LockedDate"/>.
        /// </summary>
        public System.DateTime? DisplayLockDate
        {
            // Shows the set value when there is one and otherwise the entity's LockedDate, which
            // is null when there is no entity.
            get { return _displayLockDate ?? LockedDate; }
            // Stores and notifies without comparing, so setting the same date still raises a
            // change; the entity's LockedDate is not written.
            set { _displayLockDate = value; RaisePropertyChanged(() => DisplayLockDate); }
        }

        /// <summary>
        /// Whether the vessel and master drop-downs can be used.
        /// </summary>
        public bool EnableVesselAndMasterDropDown
        {
            // Plain flag with no entity link; the setter raises a change on every call, even with
            // an unchanged value.
            get { return _enableVesselAndMasterDropDown; }
            set { _enableVesselAndMasterDropDown = value; RaisePropertyChanged(() => EnableVesselAndMasterDropDown); }
        }

        /// <summary>
        /// Whether the other drop-downs can be used.
        /// </summary>
        public bool EnableDropDowns
        {
            // Like EnableVesselAndMasterDropDown, it defaults to false, is independent of the
            // entity and notifies on every set.
            get { return _enableDropDowns; }
            set { _enableDropDowns = value; RaisePropertyChanged(() => EnableDropDowns); }
        }

        #endregion
    }
}
