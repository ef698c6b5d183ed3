using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A request to reschedule a vessel's drill, or the approver's decision on one (<see cref="IsApproveReschedule"/>):
    /// the new due date, a comment and, for the approver, the status.
    /// </summary>
    public class DrillRescheduleRequestViewModel : BaseEntityWrapper<DrillRescheduleRequest>
    {
        #region Fields

        private bool _isApproveReschedule;

        private bool _isDueDateMandatory = true;

        #endregion

        #region Events

        /// <summary>
        /// Raised after any value of the request changes.
        /// </summary>
        public event Action ExternalChanges;

        #endregion

        #region Constructors

        public DrillRescheduleRequestViewModel(DrillRescheduleRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            AddValidations();
        }

        /// <summary>
        /// A new request; the entity starts empty.
        /// </summary>
        public DrillRescheduleRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DrillRescheduleRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
            AddValidations();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillRescheduleRequest.VdrId"/>
        /// </summary>
        public string VdrId
        {
            get { return Entity?.VdrId; }
            set
            {
                if (Entity != null && !Equals(Entity.VdrId, value))
                {
                    Entity.VdrId = value;
                    RaisePropertyChanged(() => VdrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillRescheduleRequest.VdcId"/>
        /// </summary>
        public string VdcId
        {
            get { return Entity?.VdcId; }
            set
            {
                if (Entity != null && !Equals(Entity.VdcId, value))
                {
                    Entity.VdcId = value;
                    RaisePropertyChanged(() => VdcId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillRescheduleRequest.DueDate"/>
        /// </summary>
        public DateTime? DueDate
        {
            get { return Entity?.DueDate; }
            set
            {
                if (Entity != null && !Equals(Entity.DueDate, value))
                {
                    Entity.DueDate = value;
                    RaisePropertyChanged(() => DueDate);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillRescheduleRequest.Comment"/>
        /// </summary>
        public string Comment
        {
            get { return Entity?.Comment; }
            set
            {
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    Entity.Comment = value;
                    RaisePropertyChanged(() => Comment);
                    AddConditionalIsDirty();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillRescheduleRequest.RescheduleStatus"/>: the approver's decision.
        /// </summary>
        public DrillRescheduleStatus? RescheduleStatus
        {
            get { return Entity?.RescheduleStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.RescheduleStatus, value))
                {
                    Entity.RescheduleStatus = value;
                    RaisePropertyChanged(() => RescheduleStatus);
                    AddConditionalIsDirty();
                    UpdateIsDueDateMandatory();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// The approver decides on a pending request, rather than a requester asking for one.
        /// </summary>
        public bool IsApproveReschedule
        {
            get { return _isApproveReschedule; }
            set
            {
                if (Set(() => IsApproveReschedule, ref _isApproveReschedule, value))
                {
                    UpdateIsDueDateMandatory();
                }
            }
        }

        /// <summary>
        /// A due date must be given: always when asking, and when the approver approves.
        /// </summary>
        public bool IsDueDateMandatory
        {
            get { return _isDueDateMandatory; }
            private set { Set(() => IsDueDateMandatory, ref _isDueDateMandatory, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Works out again whether the due date must be given.
        /// </summary>
        public void UpdateIsDueDateMandatory()
        {
            IsDueDateMandatory = !IsApproveReschedule || RescheduleStatus == DrillRescheduleStatus.Approved;
        }

        private void AddValidations()
        {
            AddPropertyValidation(() => DueDate, () => IsDueDateMandatory && !DueDate.HasValue ? "Due date cannot be blank." : string.Empty);
            AddPropertyValidation(() => RescheduleStatus, () => IsApproveReschedule && !RescheduleStatus.HasValue ? "Status cannot be blank." : string.Empty);
        }

        private void OnChanged()
        {
            AddConditionalIsDirty();
            ExternalChanges?.Invoke();
        }

        /// <summary>
        /// Sends the approver's decision (the requester's dialog sends its request itself).
        /// </summary>
        protected override Task<UpdateResponse<DrillRescheduleRequest>> ExecuteSave(DrillRescheduleRequest entity, CancellationToken token)
        {
            return VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.RescheduleDrill(new RescheduleDrillRequest
            {
                DrillRescheduleRequest = entity,
                IsRescheduleRequest = !IsApproveReschedule,
                RefetchAfterSave = false
            }, token);
        }

        #endregion
    }
}
