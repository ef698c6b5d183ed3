/*
 * Wraps one CrewServicePlannedDetail entity as a bindable view model for the crew planning and
 * propose screens. Most properties read and write straight through to the entity; on a real change
 * they raise a notification and call AddConditionalIsDirty. A set of flags, notes, lists and
 * callbacks lives only in the view model. The planning-screen constructor hooks the view model's
 * own PropertyChanged, so status changes and date changes call back into the owning screen. The
 * methods ending in Internally change entity fields without calling AddConditionalIsDirty.
 * GetCrewServicePlannedInstance and GetCrewNANDetail turn the state into the save object and the
 * assignment-notification object.
 */
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member's planned service on a vessel (berth, rank, dates, contract).
    /// </summary>
    public class CrewServicePlannedDetailViewModel : BaseEntityWrapper<CrewServicePlannedDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. The third base argument is false here and true in the
        /// new-record constructor below, which is the only other difference besides the entity
        /// passed. The planning-screen constructor chains here with the defaults, so its rows pass
        /// true for both isStartMarkingDirty and showDeleteConfirmation.
        /// </summary>
        public CrewServicePlannedDetailViewModel(CrewServicePlannedDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewServicePlannedDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewServicePlannedDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base, so Entity is whatever the base class leaves it. Every
        /// entity-backed getter here tolerates a null Entity by returning null or the type's
        /// default, and every entity-backed setter then drops the value.
        /// </summary>
        public CrewServicePlannedDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Run after the crew member's contract details of this service have been saved.
        /// </summary>
        public Func<Task> CrewContractDetailSavedEvent { get; set; }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            // The null-conditional read gives null both when there is no entity and when the
            // entity holds no start date.
            get { return Entity?.StartDate; }
            set
            {
                // The static Equals compares the boxed values. Assigning an equal value, or null
                // over null, returns without a notification or dirty marking. DateTime equality
                // compares ticks only, so the same clock value with a different Kind counts as
                // unchanged. With no entity the assigned value is dropped.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    // The entity is written before the notification, so bound views and the
                    // planning-screen handler read the new date. On planning-screen rows this
                    // notification triggers setAllOverlapPlanningFlag.
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    // Runs only after a real change, so re-assigning the current value leaves the
                    // dirty state as it was.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity?.EndDate; }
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
        /// <see cref="CrewServicePlannedDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    // Changing CrewId also changes what IsSlotRecord and IsCheckForIncompatibility
                    // return, but only the CrewId notification is raised here.
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.PlanningStatusId"/>
        /// </summary>
        public string PlanningStatusId
        {
            get { return Entity?.PlanningStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningStatusId, value))
                {
                    // On planning-screen rows this notification triggers onPlanningStatusChanged.
                    // Unlike UpdatePlanningStatusIdInternally, this path calls
                    // AddConditionalIsDirty and does not run ExternalChanges.
                    Entity.PlanningStatusId = value;
                    RaisePropertyChanged(() => PlanningStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity?.ServiceId; }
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
        /// <see cref="CrewServicePlannedDetail.BerthId"/>
        /// </summary>
        public string BerthId
        {
            get { return Entity?.BerthId; }
            set
            {
                if (Entity != null && !Equals(Entity.BerthId, value))
                {
                    Entity.BerthId = value;
                    RaisePropertyChanged(() => BerthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.VesselId"/>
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
        /// <see cref="CrewServicePlannedDetail.RankId"/>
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
        /// <see cref="CrewServicePlannedDetail.ContractLength"/>
        /// </summary>
        public int ContractLength
        {
            // A value-type wrapper cannot return null, so with no entity the getter gives 0. A
            // caller cannot tell a missing entity from a stored 0 by this value alone.
            get { return Entity != null ? Entity.ContractLength : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    RaisePropertyChanged(() => ContractLength);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.ContractLengthUnit"/>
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
        /// <see cref="CrewServicePlannedDetail.MobilisationCellDescription"/>
        /// </summary>
        public string MobilisationCellDescription
        {
            get { return Entity?.MobilisationCellDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.MobilisationCellDescription, value))
                {
                    Entity.MobilisationCellDescription = value;
                    RaisePropertyChanged(() => MobilisationCellDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.OverlapingCrewApprovalStatus"/>
        /// </summary>
        public int OverlapingCrewApprovalStatus
        {
            // The same rule holds here: no entity reads as status 0.
            get { return Entity != null ? Entity.OverlapingCrewApprovalStatus : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.OverlapingCrewApprovalStatus, value))
                {
                    Entity.OverlapingCrewApprovalStatus = value;
                    RaisePropertyChanged(() => OverlapingCrewApprovalStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.RelieverCrewId"/>
        /// </summary>
        public string RelieverCrewId
        {
            get { return Entity?.RelieverCrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverCrewId, value))
                {
                    Entity.RelieverCrewId = value;
                    RaisePropertyChanged(() => RelieverCrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.RelieverServiceId"/>
        /// </summary>
        public string RelieverServiceId
        {
            get { return Entity?.RelieverServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverServiceId, value))
                {
                    Entity.RelieverServiceId = value;
                    RaisePropertyChanged(() => RelieverServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.AssignmentNotificationId"/>
        /// </summary>
        public string AssignmentNotificationId
        {
            get { return Entity?.AssignmentNotificationId; }
            set
            {
                if (Entity != null && !Equals(Entity.AssignmentNotificationId, value))
                {
                    Entity.AssignmentNotificationId = value;
                    RaisePropertyChanged(() => AssignmentNotificationId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.ResponseStatusId"/>
        /// </summary>
        public string ResponseStatusId
        {
            get { return Entity?.ResponseStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.ResponseStatusId, value))
                {
                    Entity.ResponseStatusId = value;
                    RaisePropertyChanged(() => ResponseStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            get { return Entity?.CrewFirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    RaisePropertyChanged(() => CrewFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity?.CrewLastName; }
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
        /// <see cref="CrewServicePlannedDetail.RankDescription"/>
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
        /// <see cref="CrewServicePlannedDetail.CrewContractId"/>
        /// </summary>
        public string CrewContractId
        {
            get { return Entity?.CrewContractId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewContractId, value))
                {
                    Entity.CrewContractId = value;
                    RaisePropertyChanged(() => CrewContractId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.CrewWagesContractId"/>
        /// </summary>
        public string CrewWagesContractId
        {
            get { return Entity?.CrewWagesContractId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewWagesContractId, value))
                {
                    Entity.CrewWagesContractId = value;
                    RaisePropertyChanged(() => CrewWagesContractId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.VesselName"/>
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
        /// <see cref="CrewServicePlannedDetail.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity?.Nationality; }
            set
            {
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    RaisePropertyChanged(() => Nationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.ServiceStatus"/>
        /// </summary>
        public string ServiceStatus
        {
            get { return Entity?.ServiceStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceStatus, value))
                {
                    Entity.ServiceStatus = value;
                    RaisePropertyChanged(() => ServiceStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.ServiceActiveStatusId"/>
        /// </summary>
        public int ServiceActiveStatusId
        {
            get { return Entity != null ? Entity.ServiceActiveStatusId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceActiveStatusId, value))
                {
                    Entity.ServiceActiveStatusId = value;
                    RaisePropertyChanged(() => ServiceActiveStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.IsUserHavePlanningCellAccess"/>
        /// </summary>
        public bool IsUserHavePlanningCellAccess
        {
            // With no entity this reads false, the same as a stored false.
            get { return Entity != null ? Entity.IsUserHavePlanningCellAccess : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUserHavePlanningCellAccess, value))
                {
                    Entity.IsUserHavePlanningCellAccess = value;
                    RaisePropertyChanged(() => IsUserHavePlanningCellAccess);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.VesselTypeId"/>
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
        /// <see cref="CrewServicePlannedDetail.IsFowardPlanningApplicable"/>
        /// </summary>
        public bool IsFowardPlanningApplicable
        {
            get { return Entity != null ? Entity.IsFowardPlanningApplicable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFowardPlanningApplicable, value))
                {
                    Entity.IsFowardPlanningApplicable = value;
                    RaisePropertyChanged(() => IsFowardPlanningApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.CrewMiddleName"/>
        /// </summary>
        public string CrewMiddleName
        {
            get { return Entity?.CrewMiddleName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewMiddleName, value))
                {
                    Entity.CrewMiddleName = value;
                    RaisePropertyChanged(() => CrewMiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.IsKeepStartEndDateSame"/>
        /// </summary>
        public bool IsKeepStartEndDateSame
        {
            get { return Entity != null ? Entity.IsKeepStartEndDateSame : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsKeepStartEndDateSame, value))
                {
                    Entity.IsKeepStartEndDateSame = value;
                    RaisePropertyChanged(() => IsKeepStartEndDateSame);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.BerthRankId"/>
        /// </summary>
        public string BerthRankId
        {
            get { return Entity?.BerthRankId; }
            set
            {
                if (Entity != null && !Equals(Entity.BerthRankId, value))
                {
                    Entity.BerthRankId = value;
                    RaisePropertyChanged(() => BerthRankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.UseNANProcess"/>
        /// </summary>
        public bool UseNANProcess
        {
            get { return Entity != null ? Entity.UseNANProcess : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.UseNANProcess, value))
                {
                    Entity.UseNANProcess = value;
                    RaisePropertyChanged(() => UseNANProcess);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.RejectReasonId"/>
        /// </summary>
        public string RejectReasonId
        {
            get { return Entity?.RejectReasonId; }
            set
            {
                if (Entity != null && !Equals(Entity.RejectReasonId, value))
                {
                    Entity.RejectReasonId = value;
                    RaisePropertyChanged(() => RejectReasonId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.NANExpiryDate"/>
        /// </summary>
        public DateTime? NANExpiryDate
        {
            get { return Entity?.NANExpiryDate; }
            set
            {
                if (Entity != null && !Equals(Entity.NANExpiryDate, value))
                {
                    Entity.NANExpiryDate = value;
                    RaisePropertyChanged(() => NANExpiryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.InternalNote"/>
        /// </summary>
        public string InternalNote
        {
            get { return Entity?.InternalNote; }
            set
            {
                if (Entity != null && !Equals(Entity.InternalNote, value))
                {
                    Entity.InternalNote = value;
                    RaisePropertyChanged(() => InternalNote);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.LOIStatus"/>
        /// </summary>
        public string LOIStatus
        {
            // default(string) is null, so this getter behaves like the null-conditional ones
            // above.
            get { return Entity != null ? Entity.LOIStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LOIStatus, value))
                {
                    Entity.LOIStatus = value;
                    RaisePropertyChanged(() => LOIStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.IsResend"/>
        /// </summary>
        public bool IsResend
        {
            get { return Entity != null ? Entity.IsResend : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsResend, value))
                {
                    Entity.IsResend = value;
                    RaisePropertyChanged(() => IsResend);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backing field that is not part of CrewServicePlannedDetail, so the entity does not carry
        /// it, and neither does any mapping of the entity.
        /// </summary>
        private bool _isApprovedOverlap;
        /// <summary>
        /// True when the overlap of this plan with another has been approved.
        /// </summary>
        public bool IsApprovedOverlap
        {
            get { return _isApprovedOverlap; }
            // Set receives the field by reference together with the property expression. No
            // AddConditionalIsDirty call is made for these view-model-only fields.
            set { Set(() => IsApprovedOverlap, ref _isApprovedOverlap, value); }
        }
        #endregion

        #region Planning screens

        /// <summary>
        /// Starts false. Like the other fields in this region, it lives outside the entity.
        /// </summary>
        private bool _isOverlap;

        /// <summary>
        /// The planned service overlaps the service of another crew member on the berth.
        /// </summary>
        public bool IsOverlap
        {
            get { return _isOverlap; }
            set { Set(() => IsOverlap, ref _isOverlap, value); }
        }

        /// <summary>
        /// GetCrewServicePlannedInstance copies this value into the save object as
        /// IsBerthAutoApprove.
        /// </summary>
        private bool _isBerthAutoApprove;

        /// <summary>
        /// The berth approves its planning without a separate approval step.
        /// </summary>
        public bool IsBerthAutoApprove
        {
            get { return _isBerthAutoApprove; }
            set { Set(() => IsBerthAutoApprove, ref _isBerthAutoApprove, value); }
        }

        /// <summary>
        /// Starts false. GetCrewServicePlannedInstance copies it into the save object under the
        /// same name.
        /// </summary>
        private bool _isCrewRankUpdateRequired;

        /// <summary>
        /// The rank of the crew member is to be updated to the planned rank on save.
        /// </summary>
        public bool IsCrewRankUpdateRequired
        {
            get { return _isCrewRankUpdateRequired; }
            set { Set(() => IsCrewRankUpdateRequired, ref _isCrewRankUpdateRequired, value); }
        }

        /// <summary>
        /// Starts null and is held only in the view model, together with the sub-status below.
        /// </summary>
        private string _cancellationNotes;

        /// <summary>
        /// The notes given when the planning is cancelled.
        /// </summary>
        public string CancellationNotes
        {
            get { return _cancellationNotes; }
            set { Set(() => CancellationNotes, ref _cancellationNotes, value); }
        }

        private int? _cancelSubStatus;

        /// <summary>
        /// The cancellation sub-status given with the notes.
        /// </summary>
        public int? CancelSubStatus
        {
            get { return _cancelSubStatus; }
            set { Set(() => CancelSubStatus, ref _cancelSubStatus, value); }
        }

        #endregion

        /// <summary>
        /// The assignment notification (NAN) of a planned record, as the NAN manager saves it:
        /// the record's crew, rank, vessel, berth and planned dates with its response.
        /// </summary>
        public EvraTo.Contracts.DtoClasses.CrewAssignmentNotificationMain GetCrewNANDetail(CrewServicePlannedDetailViewModel record)
        {
            // The passed record is the source, not this instance. A null record, or a record with
            // no entity, gives null, which callers must handle.
            var entity = record?.Entity;
            if (entity == null)
            {
                return null;
            }

            // SignOnDate and SignOffDate use GetValueOrDefault, so a missing StartDate or EndDate
            // becomes default(DateTime) rather than null. ExpiryDate keeps the nullable
            // NANExpiryDate as it is. ResponseDate and MobilisationCellId come from entity fields
            // that have no wrapper property here, and Notes is filled from InternalNote.
            return new EvraTo.Contracts.DtoClasses.CrewAssignmentNotificationMain
            {
                AssignmentNotificationId = entity.AssignmentNotificationId,
                CrewId = entity.CrewId,
                RankId = entity.RankId,
                VesselId = entity.VesselId,
                BerthId = entity.BerthId,
                ServiceId = entity.ServiceId,
                SignOnDate = entity.StartDate.GetValueOrDefault(),
                SignOffDate = entity.EndDate.GetValueOrDefault(),
                ExpiryDate = entity.NANExpiryDate,
                ResponseDate = entity.ResponseDate,
                ResponseStatusId = entity.ResponseStatusId,
                RejectReasonId = entity.RejectReasonId,
                Notes = entity.InternalNote,
                ContractLength = entity.ContractLength,
                ContractLengthUnit = entity.ContractLengthUnit,
                MobilisationCellId = entity.MobilisationCellId,
                IsForResendNAN = entity.IsResend
            };
        }

        #region Planning screen

        /// <summary>
        /// A row of the planning screens: <paramref name="setAllOverlapPlanningFlag"/> runs when its
        /// dates change, <paramref name="onPlanningStatusChanged"/> when its planning status does.
        /// </summary>
        public CrewServicePlannedDetailViewModel(CrewServicePlannedDetail entity, INavigationContext navigationContext, Action setAllOverlapPlanningFlag, Action<CrewServicePlannedDetailViewModel> onPlanningStatusChanged, bool isSlotView, bool isRetrieveContractDetails = true, List<TableAttribute> attributeList = null)
            : this(entity, navigationContext)
        {
            // These three are set only here, through private setters. Rows made with the other
            // constructors keep false, false and null.
            IsSlotView = isSlotView;
            IsRetrieveContractDetails = isRetrieveContractDetails;
            AttributeList = attributeList;
            // Read from the entity before the handler below is attached, so it records the status
            // the row was built with; a null entity leaves it null. After this, only its public
            // setter changes it.
            InitialPlanningStatusId = entity?.PlanningStatusId;
            // The handler filters by property name, and properties other than the three below are
            // ignored. UpdatePlanningStatusIdInternally and SetInitialDefaultValues raise
            // notifications for these same properties. So internal updates call back too, not only
            // edits by the user.
            PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(PlanningStatusId))
                {
                    // Passes this row, so the screen can tell which row changed status. The
                    // callback may be null and is then skipped.
                    onPlanningStatusChanged?.Invoke(this);
                }
                else if (e.PropertyName == nameof(StartDate) || e.PropertyName == nameof(EndDate))
                {
                    // Either date changing re-runs the screen's overlap flagging, since one row's
                    // new range can start or end an overlap with other rows. The callback may be
                    // null.
                    setAllOverlapPlanningFlag?.Invoke();
                }
            };
        }

        /// <summary>
        /// True for rows built in the slot view, false otherwise and for every row made by another
        /// constructor.
        /// </summary>
        public bool IsSlotView { get; private set; }

        public bool IsRetrieveContractDetails { get; private set; }

        /// <summary>
        /// May be null when the caller passes no attribute list.
        /// </summary>
        public List<TableAttribute> AttributeList { get; private set; }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.RecruitmentCellId"/>
        /// </summary>
        public string RecruitmentCellId
        {
            // Same null-tolerant pattern as the other string wrappers.
            get { return Entity != null ? Entity.RecruitmentCellId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RecruitmentCellId, value))
                {
                    Entity.RecruitmentCellId = value;
                    RaisePropertyChanged(() => RecruitmentCellId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// A new plan starts today.
        /// </summary>
        public void SetInitialDefaultValues()
        {
            // Only a missing StartDate is filled; an existing one is kept. With no entity,
            // StartDate reads null and the setter drops the value, so nothing happens.
            if (StartDate == null)
            {
                // DateTime.Today is midnight of the local date with Kind Local, and SpecifyKind
                // keeps that clock value but marks it Unspecified. The assignment goes through the
                // StartDate setter, so it notifies, calls AddConditionalIsDirty and, on
                // planning-screen rows, triggers setAllOverlapPlanningFlag.
                StartDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
            }
        }


        /// <summary>
        /// <see cref="CrewServicePlannedDetail.CrewPoolStatus"/>
        /// </summary>
        public int? CrewPoolStatus
        {
            // int? passes the entity's null through. Equals on two nulls is true, so setting null
            // over null does nothing.
            get { return Entity?.CrewPoolStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewPoolStatus, value))
                {
                    Entity.CrewPoolStatus = value;
                    RaisePropertyChanged(() => CrewPoolStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.IsCrewWagesApplicable"/>
        /// </summary>
        public bool IsCrewWagesApplicable
        {
            get { return Entity != null ? Entity.IsCrewWagesApplicable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCrewWagesApplicable, value))
                {
                    Entity.IsCrewWagesApplicable = value;
                    RaisePropertyChanged(() => IsCrewWagesApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.IsPermanentContract"/>
        /// </summary>
        public bool IsPermanentContract
        {
            get { return Entity != null ? Entity.IsPermanentContract : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPermanentContract, value))
                {
                    Entity.IsPermanentContract = value;
                    RaisePropertyChanged(() => IsPermanentContract);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Takes the saved wage scale's header, rank and seniority year, without marking the plan dirty.
        /// </summary>
        public void UpdatePayscaleWagesDetailsInternally(string payScaleHeaderName, string payScaleRankDescription, int? payScaleSeniorityYear)
        {
            // With no entity the method returns without effect.
            if (Entity == null)
                return;
            // The three pay-scale fields are written with no equality check, no notification and
            // no AddConditionalIsDirty call. Nothing bound to them is notified by this method.
            Entity.PayWageScaleHeaderName = payScaleHeaderName;
            Entity.PayWageScaleRankDesc = payScaleRankDescription;
            Entity.PayWageScaleSeniorityYear = payScaleSeniorityYear;
        }

        /// <summary>
        /// Takes the saved contract's id, without marking the plan dirty.
        /// </summary>
        public void UpdateCrewContractIdInternally(string crewContractId)
        {
            if (Entity == null)
                return;
            // There is no equality check, so the notification is raised even when the id is
            // unchanged. AddConditionalIsDirty is not called, unlike in the CrewContractId setter.
            Entity.CrewContractId = crewContractId;
            RaisePropertyChanged(() => CrewContractId);
        }

        /// <summary>
        /// Takes the saved wages contract's id, without marking the plan dirty.
        /// </summary>
        public void UpdateCrewWagesContractIdInternally(string crewWagesContractId)
        {
            if (Entity == null)
                return;
            // Same as the contract id above: it always notifies on a set entity and never calls
            // AddConditionalIsDirty.
            Entity.CrewWagesContractId = crewWagesContractId;
            RaisePropertyChanged(() => CrewWagesContractId);
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.IsPlanningApplicable"/>
        /// </summary>
        public bool? IsPlanningApplicable
        {
            // Nullable: null is returned both when there is no entity and when the entity holds
            // null.
            get { return Entity?.IsPlanningApplicable; }
            set
            {
                if (Entity != null && !Equals(Entity.IsPlanningApplicable, value))
                {
                    Entity.IsPlanningApplicable = value;
                    RaisePropertyChanged(() => IsPlanningApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.IsUserTPA"/>
        /// </summary>
        public bool? IsUserTPA
        {
            get { return Entity?.IsUserTPA; }
            set
            {
                if (Entity != null && !Equals(Entity.IsUserTPA, value))
                {
                    Entity.IsUserTPA = value;
                    RaisePropertyChanged(() => IsUserTPA);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.LineupIdJoiner"/>
        /// </summary>
        public string LineupIdJoiner
        {
            get { return Entity?.LineupIdJoiner; }
            set
            {
                if (Entity != null && !Equals(Entity.LineupIdJoiner, value))
                {
                    Entity.LineupIdJoiner = value;
                    RaisePropertyChanged(() => LineupIdJoiner);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.MobilisationCellManager"/>
        /// </summary>
        public string MobilisationCellManager
        {
            get { return Entity?.MobilisationCellManager; }
            set
            {
                if (Entity != null && !Equals(Entity.MobilisationCellManager, value))
                {
                    Entity.MobilisationCellManager = value;
                    RaisePropertyChanged(() => MobilisationCellManager);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.PlannedSearchType"/>
        /// </summary>
        public int? PlannedSearchType
        {
            get { return Entity?.PlannedSearchType; }
            set
            {
                if (Entity != null && !Equals(Entity.PlannedSearchType, value))
                {
                    Entity.PlannedSearchType = value;
                    RaisePropertyChanged(() => PlannedSearchType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.PlanningCellDescription"/>
        /// </summary>
        public string PlanningCellDescription
        {
            get { return Entity?.PlanningCellDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningCellDescription, value))
                {
                    Entity.PlanningCellDescription = value;
                    RaisePropertyChanged(() => PlanningCellDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.TBASlotName"/>
        /// </summary>
        public string TBASlotName
        {
            get { return Entity?.TBASlotName; }
            set
            {
                if (Entity != null && !Equals(Entity.TBASlotName, value))
                {
                    Entity.TBASlotName = value;
                    RaisePropertyChanged(() => TBASlotName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Propose screen

        /// <summary>
        /// Runs after a change that the screen's commands depend on, so they re-evaluate.
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// The sign-on travel target cost of the crew member's service.
        /// </summary>
        public decimal? CrewTravelTargetCost { get; set; }

        /// <summary>
        /// The message shown when the berth's auto approval fails.
        /// </summary>
        public string AutoApproveErrorMessage { get; set; }

        /// <summary>
        /// The user may see and set the disputed status.
        /// </summary>
        public bool CanAccessDisputeStatus { get; set; }

        /// <summary>
        /// The user is the cell manager of the berth.
        /// </summary>
        public bool IsUserIsCellManager { get; set; }

        /// <summary>
        /// The crew member's record is locked, so it cannot be worked on.
        /// </summary>
        public bool IsLockVisible { get; set; }

        /// <summary>
        /// The TBA slot of the record is locked.
        /// </summary>
        public bool IsTBALocked { get; set; }

        /// <summary>
        /// A slot record holds no crew member.
        /// </summary>
        public bool IsSlotRecord
        {
            // Computed on each read from Entity.CrewId. A null, empty or whitespace CrewId, for
            // example a single space, counts as a slot, while no entity gives false. The CrewId
            // setter raises a notification for CrewId only, not for this property.
            get { return Entity != null && string.IsNullOrWhiteSpace(Entity.CrewId); }
        }

        /// <summary>
        /// The planning status the record was read with; a cancelled change goes back to it.
        /// </summary>
        public string InitialPlanningStatusId { get; set; }

        /// <summary>
        /// Sets the planning status without marking the record as changed by the user.
        /// </summary>
        public void UpdatePlanningStatusIdInternally(string planningStatusId)
        {
            // The equality check makes a call with the current status do nothing at all, not even
            // run ExternalChanges. A null Entity also does nothing.
            if (Entity != null && !Equals(Entity.PlanningStatusId, planningStatusId))
            {
                // The entity is written before the notification, so handlers reading
                // PlanningStatusId see the new key.
                Entity.PlanningStatusId = planningStatusId;
                RaisePropertyChanged(() => PlanningStatusId);
                // Runs after the notification, so the new status is already in place when the
                // screen re-evaluates its commands. It is skipped when unset.
                ExternalChanges?.Invoke();
            }
        }

        /// <summary>
        /// A planned record read as disputed keeps that status only for a user who may see it;
        /// for others it shows as proposed.
        /// </summary>
        public void GetPlanningStatus()
        {
            // All three conditions must hold. A user with neither dispute access nor the
            // cell-manager role, reading a record whose status equals the Disputed key, sees it
            // switched to the Proposed key. If either flag is true, or the status is anything
            // else, nothing changes. Both flags must be set before this call.
            if (!CanAccessDisputeStatus && !IsUserIsCellManager && PlanningStatusId == CrewPlanningStatus.Disputed.GetCachedKey())
            {
                // The switch goes through UpdatePlanningStatusIdInternally, so it raises the
                // PlanningStatusId notification and ExternalChanges without AddConditionalIsDirty.
                // InitialPlanningStatusId still holds the Disputed key.
                UpdatePlanningStatusIdInternally(CrewPlanningStatus.Proposed.GetCachedKey());
            }
        }

        /// <summary>
        /// A plan on an expired berth can only be cancelled.
        /// </summary>
        public void SetPlanningStatusForExpiredBerth()
        {
            // Unconditional: any current status is replaced by the Cancelled key. If the record is
            // already cancelled, the equality check in UpdatePlanningStatusIdInternally makes this
            // a no-op. InitialPlanningStatusId is left alone.
            UpdatePlanningStatusIdInternally(CrewPlanningStatus.Cancelled.GetCachedKey());
        }

        private System.Windows.Media.ImageSource _crewImage;

        /// <summary>
        /// The crew member's photo.
        /// </summary>
        public System.Windows.Media.ImageSource CrewImage
        {
            get { return _crewImage; }
            set { Set(() => CrewImage, ref _crewImage, value); }
        }

        /// <summary>
        /// Loads the crew member's photo.
        /// </summary>
        public async void SetCrewImage()
        {
            // The method is async void, so callers cannot await it. The photo is assigned some
            // time after the call returns, and CrewImage raises its own notification then.
            try
            {
                // CrewId is read when the call starts, so a later change of crew member does not
                // reload the photo. CancellationToken.None means no token from here cancels the
                // request. An OperationCanceledException from the service is still swallowed and
                // leaves the previous CrewImage in place. Any other exception is not caught here.
                CrewImage = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCrewImage(CrewId, System.Threading.CancellationToken.None);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// GetCrewServicePlannedInstance copies this into the save object as RejectionReason.
        /// </summary>
        private string _rejectionReason;

        /// <summary>
        /// Why the plan was rejected or released.
        /// </summary>
        public string RejectionReason
        {
            get { return _rejectionReason; }
            set { Set(() => RejectionReason, ref _rejectionReason, value); }
        }

        private Lookup _selectedReleasedSubStatus;

        /// <summary>
        /// The sub-status the plan was released with.
        /// </summary>
        public Lookup SelectedReleasedSubStatus
        {
            get { return _selectedReleasedSubStatus; }
            set { Set(() => SelectedReleasedSubStatus, ref _selectedReleasedSubStatus, value); }
        }

        /// <summary>
        /// The overlapping plans of other crew members are cancelled when this one is saved.
        /// </summary>
        public bool IsCancelOverlappingPlanningRecords { get; set; }

        /// <summary>
        /// The user asked to unlink the documents attached to the plan.
        /// </summary>
        public bool? IsUnlinkAttachmentRequested { get; set; }

        /// <summary>
        /// A changed plan of a crew member is checked for incompatible crew before it is saved.
        /// </summary>
        public bool IsCheckForIncompatibility
        {
            // Also computed on each read: true only when the base class reports IsDirty and the
            // row is not a slot. An IsDirty row with CrewId "C1" gives true. An IsDirty row with
            // an empty CrewId gives false, as does any row whose IsDirty is false.
            get { return IsDirty && !IsSlotRecord; }
        }

        /// <summary>
        /// The date the crew member joins the vessel.
        /// </summary>
        public DateTime? JoiningDate { get; set; }

        /// <summary>
        /// The training bookings that fall in the planned dates.
        /// </summary>
        public List<CrewTraingBookingDetails> TrainingBookingList { get; set; }

        /// <summary>
        /// The crew member's training calendar events.
        /// </summary>
        public List<SeafarerCalenderEventDetailsResponse> TrainingBookingDetails { get; set; }

        /// <summary>
        /// The crew member's service records.
        /// </summary>
        public List<CrewServiceDetailResponse> CrewServiceRecords { get; set; }

        /// <summary>
        /// The crew movement types the plan may take.
        /// </summary>
        public List<CrewMovementTypesResponse> CrewMovementTypesResponses { get; set; }

        /// <summary>
        /// The other plans on the berth whose dates overlap this one.
        /// </summary>
        public SpecialisedObservableCollection<CrewPlanningPreviewViewModel> CrewOverlapPlanningList { get; } = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>();

        /// <summary>
        /// The services the crew member may relieve, and the one chosen.
        /// </summary>
        public SpecialisedObservableCollection<CrewRelievingDetail> CrewRelievingDetails { get; } = new SpecialisedObservableCollection<CrewRelievingDetail>();

        /// <summary>
        /// Starts true, so a row allows editing until CanEditRecordDetailAllowed finds a matching
        /// source.
        /// </summary>
        private bool _isEditRecordDetailAllowed = true;

        /// <summary>
        /// Editing is allowed until <see cref="CanEditRecordDetailAllowed"/> says otherwise.
        /// </summary>
        public bool IsEditRecordDetailAllowed
        {
            get { return _isEditRecordDetailAllowed; }
            set { Set(() => IsEditRecordDetailAllowed, ref _isEditRecordDetailAllowed, value); }
        }

        /// <summary>
        /// A plan that came from another application may not be edited when its source is among
        /// the crew screen's restricted sources.
        /// </summary>
        public void CanEditRecordDetailAllowed(List<CrewScreenFieldColumnDetail> crewSource)
        {
            // Editing stays allowed when there is no entity, when SetExternalRecordId is null or
            // whitespace, or when no source list is given. Otherwise it is blocked exactly when
            // some entry's SourceId equals SetExternalRecordId by ==. For example, with
            // SetExternalRecordId "X", sources "X" and "Y" give false and only "Y" gives true. An
            // empty list also gives true because Any finds nothing.
            IsEditRecordDetailAllowed = Entity == null || string.IsNullOrWhiteSpace(Entity.SetExternalRecordId) || crewSource == null
                                        || !System.Linq.Enumerable.Any(crewSource, x => x.SourceId == Entity.SetExternalRecordId);
        }

        /// <summary>
        /// The plan as the save call takes it.
        /// </summary>
        public CrewServicePlanned GetCrewServicePlannedInstance()
        {
            // Entity must be set. Unlike the other entity members, this method has no null guard
            // before GetMappedEntity is called.
            var planned = Entity.GetMappedEntity<CrewServicePlannedDetail, CrewServicePlanned>();
            // These values are written after the mapping, so they replace whatever GetMappedEntity
            // put in SignOnDate, SignOffDate and CrewServiceId. The sources are the entity's
            // StartDate, EndDate and ServiceId, under other names.
            planned.SignOnDate = StartDate;
            planned.SignOffDate = EndDate;
            planned.CrewServiceId = ServiceId;
            // RejectionReason and the flags on the next four lines live only in this view model.
            // These assignments are how they reach the returned object, so callers set them before
            // this call.
            planned.RejectionReason = RejectionReason;
            planned.IsCrewRankUpdateRequired = IsCrewRankUpdateRequired;
            planned.IsCancelOverlappingPlanningRecords = IsCancelOverlappingPlanningRecords;
            planned.IsBerthAutoApprove = IsBerthAutoApprove;
            planned.IsUnlinkAttachmentRequested = IsUnlinkAttachmentRequested;
            return planned;
        }

        #endregion
    }
}
