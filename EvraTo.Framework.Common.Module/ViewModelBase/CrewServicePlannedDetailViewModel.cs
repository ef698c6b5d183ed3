using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member's planned service on a vessel (berth, rank, dates, contract).
    /// </summary>
    public class CrewServicePlannedDetailViewModel : BaseEntityWrapper<CrewServicePlannedDetail>
    {
        #region Constructors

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
            get { return Entity?.StartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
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

        private bool _isApprovedOverlap;
        /// <summary>
        /// True when the overlap of this plan with another has been approved.
        /// </summary>
        public bool IsApprovedOverlap
        {
            get { return _isApprovedOverlap; }
            set { Set(() => IsApprovedOverlap, ref _isApprovedOverlap, value); }
        }
        #endregion

        #region Planning screens

        private bool _isOverlap;

        /// <summary>
        /// The planned service overlaps the service of another crew member on the berth.
        /// </summary>
        public bool IsOverlap
        {
            get { return _isOverlap; }
            set { Set(() => IsOverlap, ref _isOverlap, value); }
        }

        private bool _isBerthAutoApprove;

        /// <summary>
        /// The berth approves its planning without a separate approval step.
        /// </summary>
        public bool IsBerthAutoApprove
        {
            get { return _isBerthAutoApprove; }
            set { Set(() => IsBerthAutoApprove, ref _isBerthAutoApprove, value); }
        }

        private bool _isCrewRankUpdateRequired;

        /// <summary>
        /// The rank of the crew member is to be updated to the planned rank on save.
        /// </summary>
        public bool IsCrewRankUpdateRequired
        {
            get { return _isCrewRankUpdateRequired; }
            set { Set(() => IsCrewRankUpdateRequired, ref _isCrewRankUpdateRequired, value); }
        }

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
            var entity = record?.Entity;
            if (entity == null)
            {
                return null;
            }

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
            IsSlotView = isSlotView;
            IsRetrieveContractDetails = isRetrieveContractDetails;
            AttributeList = attributeList;
            PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(PlanningStatusId))
                {
                    onPlanningStatusChanged?.Invoke(this);
                }
                else if (e.PropertyName == nameof(StartDate) || e.PropertyName == nameof(EndDate))
                {
                    setAllOverlapPlanningFlag?.Invoke();
                }
            };
        }

        public bool IsSlotView { get; private set; }

        public bool IsRetrieveContractDetails { get; private set; }

        public List<TableAttribute> AttributeList { get; private set; }

        /// <summary>
        /// <see cref="CrewServicePlannedDetail.RecruitmentCellId"/>
        /// </summary>
        public string RecruitmentCellId
        {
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
            if (StartDate == null)
            {
                StartDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
            }
        }

        #endregion
    }
}
