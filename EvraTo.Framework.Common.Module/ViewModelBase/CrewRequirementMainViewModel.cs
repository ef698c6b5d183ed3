/*
 * Binds one CrewRequirementMain record for editing and saves it. Entity-backed properties read
 * from Entity and, on a real change, write the entity, raise a change notification and call
 * AddConditionalIsDirty; with no entity, getters return null and setters do nothing.
 * RankDescription and PreviousBerthId are held in wrapper fields through Set and stay out of the
 * entity. Saving runs through ExecuteSave, which passes the entity together with
 * UpdateReleivernotRequired to SaveCrewRequirement, so that flag has to be set before a save
 * starts to take effect.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew requirement: a berth on a vessel to fill, and its recruitment details.
    /// </summary>
    public class CrewRequirementMainViewModel : BaseEntityWrapper<CrewRequirementMain>
    {
        #region Constructors

        /// <summary>
        /// Wraps a record that already exists and passes false as the base's third argument. The
        /// record-creating constructor below instead passes a fresh CrewRequirementMain with true
        /// there and always turns the delete confirmation on.
        /// </summary>
        public CrewRequirementMainViewModel(CrewRequirementMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewRequirementMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewRequirementMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Held on the wrapper, not on CrewRequirementMain, so the rank text is never sent by
        /// ExecuteSave and does not follow RankId on its own.
        /// </summary>
        private string _rankDescription;

        public string RankDescription
        {
            get { return _rankDescription; }
            // Uses Set, so changing the rank text raises its notification but never calls
            // AddConditionalIsDirty.
            set { Set(() => RankDescription, ref _rankDescription, value); }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.RequirementId"/>
        /// </summary>
        public string RequirementId
        {
            // Null-conditional read: before an entity exists this is null rather than an
            // exception.
            get { return Entity?.RequirementId; }
            set
            {
                // The guard compares through object.Equals, so setting the same id again, or null
                // over null, neither notifies nor calls AddConditionalIsDirty; only a different
                // value gets past it.
                if (Entity != null && !Equals(Entity.RequirementId, value))
                {
                    Entity.RequirementId = value;
                    // Notify after the write so listeners read the stored value, and only then
                    // call AddConditionalIsDirty.
                    RaisePropertyChanged(() => RequirementId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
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
        /// <see cref="CrewRequirementMain.BerthId"/>
        /// </summary>
        public string BerthId
        {
            get { return Entity?.BerthId; }
            set
            {
                // BerthId is overwritten in place; the earlier berth survives only if it was
                // copied into PreviousBerthId before this setter runs.
                if (Entity != null && !Equals(Entity.BerthId, value))
                {
                    Entity.BerthId = value;
                    RaisePropertyChanged(() => BerthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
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
        /// <see cref="CrewRequirementMain.StatusId"/>
        /// </summary>
        public int? StatusId
        {
            // Status and sub-status are separate nullable ints, each with its own notification;
            // nothing here checks that a sub-status fits the status.
            get { return Entity?.StatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.ReqSubStatus"/>
        /// </summary>
        public int? ReqSubStatus
        {
            get { return Entity?.ReqSubStatus; }
            set
            {
                // Boxed int? comparison: null over null is skipped, and 0 over null counts as a
                // change.
                if (Entity != null && !Equals(Entity.ReqSubStatus, value))
                {
                    Entity.ReqSubStatus = value;
                    RaisePropertyChanged(() => ReqSubStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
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

        /// <summary>
        /// <see cref="CrewRequirementMain.ReqCancelNotes"/>
        /// </summary>
        public string ReqCancelNotes
        {
            get { return Entity?.ReqCancelNotes; }
            set
            {
                if (Entity != null && !Equals(Entity.ReqCancelNotes, value))
                {
                    Entity.ReqCancelNotes = value;
                    RaisePropertyChanged(() => ReqCancelNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.CrewPoolId"/>
        /// </summary>
        public string CrewPoolId
        {
            get { return Entity?.CrewPoolId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewPoolId, value))
                {
                    Entity.CrewPoolId = value;
                    RaisePropertyChanged(() => CrewPoolId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.RecruitmentReasonId"/>
        /// </summary>
        public string RecruitmentReasonId
        {
            get { return Entity?.RecruitmentReasonId; }
            set
            {
                if (Entity != null && !Equals(Entity.RecruitmentReasonId, value))
                {
                    Entity.RecruitmentReasonId = value;
                    RaisePropertyChanged(() => RecruitmentReasonId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.IsCriticalRequirement"/>
        /// </summary>
        public bool? IsCriticalRequirement
        {
            get { return Entity?.IsCriticalRequirement; }
            set
            {
                // Three-state flag: null, true and false are all distinct, so false over null
                // writes and notifies.
                if (Entity != null && !Equals(Entity.IsCriticalRequirement, value))
                {
                    Entity.IsCriticalRequirement = value;
                    RaisePropertyChanged(() => IsCriticalRequirement);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.ClientName"/>
        /// </summary>
        public string ClientName
        {
            get { return Entity?.ClientName; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientName, value))
                {
                    Entity.ClientName = value;
                    RaisePropertyChanged(() => ClientName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.DateReceived"/>
        /// </summary>
        public DateTime? DateReceived
        {
            get { return Entity?.DateReceived; }
            set
            {
                // DateTime comparison is by ticks and ignores Kind, so only a real shift in the
                // moment stored triggers a write.
                if (Entity != null && !Equals(Entity.DateReceived, value))
                {
                    Entity.DateReceived = value;
                    RaisePropertyChanged(() => DateReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.AssignedRecruiter"/>
        /// </summary>
        public string AssignedRecruiter
        {
            get { return Entity?.AssignedRecruiter; }
            set
            {
                if (Entity != null && !Equals(Entity.AssignedRecruiter, value))
                {
                    Entity.AssignedRecruiter = value;
                    RaisePropertyChanged(() => AssignedRecruiter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.VesselDeadWeight"/>
        /// </summary>
        public int? VesselDeadWeight
        {
            get { return Entity?.VesselDeadWeight; }
            set
            {
                // Whole-number tonnage with no range check here; a negative value is stored as
                // given once it differs.
                if (Entity != null && !Equals(Entity.VesselDeadWeight, value))
                {
                    Entity.VesselDeadWeight = value;
                    RaisePropertyChanged(() => VesselDeadWeight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.VesselGrossTonnage"/>
        /// </summary>
        public float? VesselGrossTonnage
        {
            get { return Entity?.VesselGrossTonnage; }
            set
            {
                // Boxed floats compare by Single.Equals, under which NaN equals NaN, so NaN over
                // NaN is skipped. 1.5f over 1.5f is skipped too, while 1.5f over 1.50001f writes.
                if (Entity != null && !Equals(Entity.VesselGrossTonnage, value))
                {
                    Entity.VesselGrossTonnage = value;
                    RaisePropertyChanged(() => VesselGrossTonnage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.VesselBuiltYear"/>
        /// </summary>
        public string VesselBuiltYear
        {
            get { return Entity?.VesselBuiltYear; }
            set
            {
                // The build year is kept as text, so no numeric parsing happens and any string
                // reaches the entity.
                if (Entity != null && !Equals(Entity.VesselBuiltYear, value))
                {
                    Entity.VesselBuiltYear = value;
                    RaisePropertyChanged(() => VesselBuiltYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.EngineMaker"/>
        /// </summary>
        public string EngineMaker
        {
            get { return Entity?.EngineMaker; }
            set
            {
                if (Entity != null && !Equals(Entity.EngineMaker, value))
                {
                    Entity.EngineMaker = value;
                    RaisePropertyChanged(() => EngineMaker);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.NumberOfBerths"/>
        /// </summary>
        public int? NumberOfBerths
        {
            // Nullable here, unlike the int count on the detail wrapper, so an absent entity and
            // an unset count both read as null rather than 0.
            get { return Entity?.NumberOfBerths; }
            set
            {
                // Clearing the count to null over a stored 2 is a change; null over null is not.
                if (Entity != null && !Equals(Entity.NumberOfBerths, value))
                {
                    Entity.NumberOfBerths = value;
                    RaisePropertyChanged(() => NumberOfBerths);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.ContractLengthUnit"/>
        /// </summary>
        public string ContractLengthUnit
        {
            get { return Entity?.ContractLengthUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLengthUnit, value))
                {
                    Entity.ContractLengthUnit = value;
                    RaisePropertyChanged(() => ContractLengthUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.VesselTypeId"/>
        /// </summary>
        public string VesselTypeId
        {
            get { return Entity?.VesselTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselTypeId, value))
                {
                    Entity.VesselTypeId = value;
                    RaisePropertyChanged(() => VesselTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.VesselFlag"/>
        /// </summary>
        public string VesselFlag
        {
            get { return Entity?.VesselFlag; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselFlag, value))
                {
                    Entity.VesselFlag = value;
                    RaisePropertyChanged(() => VesselFlag);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.SupplyType"/>
        /// </summary>
        public string SupplyType
        {
            get { return Entity?.SupplyType; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplyType, value))
                {
                    Entity.SupplyType = value;
                    RaisePropertyChanged(() => SupplyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.OperationArea"/>
        /// </summary>
        public string OperationArea
        {
            get { return Entity?.OperationArea; }
            set
            {
                if (Entity != null && !Equals(Entity.OperationArea, value))
                {
                    Entity.OperationArea = value;
                    RaisePropertyChanged(() => OperationArea);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.Charter"/>
        /// </summary>
        public string Charter
        {
            get { return Entity?.Charter; }
            set
            {
                if (Entity != null && !Equals(Entity.Charter, value))
                {
                    Entity.Charter = value;
                    RaisePropertyChanged(() => Charter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.ReqCplIdRecruitment"/>
        /// </summary>
        public string ReqCplIdRecruitment
        {
            get { return Entity?.ReqCplIdRecruitment; }
            set
            {
                // The name is used as it stands; this is the same string compare-then-write path,
                // with no lookup against any list.
                if (Entity != null && !Equals(Entity.ReqCplIdRecruitment, value))
                {
                    Entity.ReqCplIdRecruitment = value;
                    RaisePropertyChanged(() => ReqCplIdRecruitment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.ContractTypeId"/>
        /// </summary>
        public int? ContractTypeId
        {
            get { return Entity?.ContractTypeId; }
            set
            {
                // Nullable contract type: null and 0 are different values, so switching between
                // them writes and notifies.
                if (Entity != null && !Equals(Entity.ContractTypeId, value))
                {
                    Entity.ContractTypeId = value;
                    RaisePropertyChanged(() => ContractTypeId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Nothing in this class fills this field, compares it with BerthId or sends it with the
        /// entity.
        /// </summary>
        private string _previousBerthId;
        /// <summary>
        /// The berth the request held before it was edited.
        /// </summary>
        public string PreviousBerthId
        {
            get { return _previousBerthId; }
            // Set-based, so recording the earlier berth doesn't call AddConditionalIsDirty.
            set { Set(() => PreviousBerthId, ref _previousBerthId, value); }
        }

        /// <summary>
        /// Days from the date received to the earliest allowed start date.
        /// </summary>
        public int RecruitmentRequestStartDateLeadDays { get; set; }

        /// <summary>
        /// The earliest allowed start date.
        /// </summary>
        public DateTime StartDateAllowedPastDays { get; set; }

        /// <summary>
        /// Sent with the save: whether the reliever's requirement is updated to not required.
        /// </summary>
        public bool UpdateReleivernotRequired { get; set; }

        /// <summary>
        /// Lets the screen drop a rule of this request (e.g. the vessel rule once a client is chosen).
        /// </summary>
        public new void RemovePropertyValidation<TProperty>(System.Linq.Expressions.Expression<Func<TProperty>> propertyExpression)
        {
            // Forwards unchanged. Because the method is declared new rather than override, a call
            // through a BaseEntityWrapper<CrewRequirementMain> reference binds to the base member,
            // so only callers holding this type reach this public entry point.
            base.RemovePropertyValidation(propertyExpression);
        }

        /// <summary>
        /// Saves the request through the crewing service.
        /// </summary>
        protected override async System.Threading.Tasks.Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewRequirementMain>> ExecuteSave(CrewRequirementMain entity, System.Threading.CancellationToken token)
        {
            // UpdateReleivernotRequired is read at this moment, so its value when the save runs is
            // what gets sent. The token is passed through, and an exception from the call
            // propagates out of ExecuteSave.
            var saved = await VMService.DataService.CrewingDataserviceAPI.SaveCrewRequirement(entity, UpdateReleivernotRequired, token);
            // A true result gives a response with only OperationSuccess set and no entity
            // attached; false gives null rather than a failed response object.
            return saved ? new EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewRequirementMain> { OperationSuccess = true } : null;
        }
        #endregion
    }
}
