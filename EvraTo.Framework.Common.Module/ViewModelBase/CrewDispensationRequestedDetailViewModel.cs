/*
 * Wraps a CrewDispensationRequestedDetail for a list of requested waivers, where each row can also
 * carry an editable status and approver. The entity-backed properties write to the entity with a
 * change notice and AddConditionalIsDirty when the value changes. The approval constructor adds
 * the status choices, the user id, and the row's starting status and approver.
 * SetWaiverRestrictions then decides, from the entity's expiry and status, whether the status can
 * change. IsStatusEditable stays false until that method is called and is not recalculated when
 * the properties change.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew dispensation requested detail, as its views show and edit it.
    /// </summary>
    public class CrewDispensationRequestedDetailViewModel : BaseEntityWrapper<CrewDispensationRequestedDetail>
    {
        #region Constructors

        /// <summary>
        /// Hands the caller's entity to the base with false as its third argument. The other two
        /// flags pass through and default to true.
        /// </summary>
        public CrewDispensationRequestedDetailViewModel(CrewDispensationRequestedDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Whenever Entity is null, the getters return defaults and every setter does nothing.
        /// </summary>
        public CrewDispensationRequestedDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewDispensationRequestedDetail.ApprovedBy"/>
        /// </summary>
        public string ApprovedBy
        {
            get { return Entity != null ? Entity.ApprovedBy : default(string); }
            set
            {
                // Two nulls or equal strings count as equal, so there is no write, no notice and
                // no dirty mark.
                if (Entity != null && !Equals(Entity.ApprovedBy, value))
                {
                    Entity.ApprovedBy = value;
                    RaisePropertyChanged(() => ApprovedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationRequestedDetail.ApprovedByUserId"/>
        /// </summary>
        public string ApprovedByUserId
        {
            get { return Entity != null ? Entity.ApprovedByUserId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ApprovedByUserId, value))
                {
                    Entity.ApprovedByUserId = value;
                    RaisePropertyChanged(() => ApprovedByUserId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationRequestedDetail.CrewId"/>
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
        /// <see cref="CrewDispensationRequestedDetail.DispensationId"/>
        /// </summary>
        public string DispensationId
        {
            get { return Entity != null ? Entity.DispensationId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DispensationId, value))
                {
                    Entity.DispensationId = value;
                    RaisePropertyChanged(() => DispensationId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationRequestedDetail.DispensationStatusDescription"/>
        /// </summary>
        public string DispensationStatusDescription
        {
            get { return Entity != null ? Entity.DispensationStatusDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DispensationStatusDescription, value))
                {
                    Entity.DispensationStatusDescription = value;
                    RaisePropertyChanged(() => DispensationStatusDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationRequestedDetail.DispensationStatusId"/>
        /// </summary>
        public string DispensationStatusId
        {
            get { return Entity != null ? Entity.DispensationStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DispensationStatusId, value))
                {
                    // Writing the status here does not re-run SetWaiverRestrictions, so
                    // IsStatusEditable keeps its old value until that method is called again.
                    Entity.DispensationStatusId = value;
                    RaisePropertyChanged(() => DispensationStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDispensationRequestedDetail.VesselId"/>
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

        #endregion

        #region Approval

        /// <summary>
        /// A row of the approval list: the statuses the user can pick from, the row's current
        /// status and its approver (null when nobody has approved it yet).
        /// </summary>
        public CrewDispensationRequestedDetailViewModel(CrewDispensationRequestedDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty, List<TableAttribute> statusList, string loggedInUserId, TableAttribute selectedStatus, BaseScrollItem<UserSearchResponse> selectedApprover)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // Runs after the chained constructor, where showDeleteConfirmation takes its default
            // of true.
            StatusList = statusList;
            LoggedInUserId = loggedInUserId;
            // The backing fields are assigned directly, bypassing Set, so no change notices fire
            // while the row is built.
            _selectedStatus = selectedStatus;
            _selectedApprover = selectedApprover;
        }

        /// <summary>
        /// Null for rows built by the other constructors; only the approval constructor fills it.
        /// </summary>
        public List<TableAttribute> StatusList { get; private set; }

        public string LoggedInUserId { get; private set; }

        private TableAttribute _selectedStatus;
        public TableAttribute SelectedStatus
        {
            get { return _selectedStatus; }
            // Nothing here copies the chosen status into DispensationStatusId or calls
            // AddConditionalIsDirty.
            set { Set(() => SelectedStatus, ref _selectedStatus, value); }
        }

        private BaseScrollItem<UserSearchResponse> _selectedApprover;
        public BaseScrollItem<UserSearchResponse> SelectedApprover
        {
            get { return _selectedApprover; }
            // Kept only in the view model. Changing it leaves ApprovedBy and ApprovedByUserId in
            // the entity untouched.
            set { Set(() => SelectedApprover, ref _selectedApprover, value); }
        }

        private bool _isHighlightRow;
        /// <summary>
        /// Marks a row of the user's own vessels in the list.
        /// </summary>
        public bool IsHighlightRow
        {
            get { return _isHighlightRow; }
            set { Set(() => IsHighlightRow, ref _isHighlightRow, value); }
        }

        private bool _isStatusEditable;
        public bool IsStatusEditable
        {
            get { return _isStatusEditable; }
            // Private setter, so only SetWaiverRestrictions changes it.
            private set { Set(() => IsStatusEditable, ref _isStatusEditable, value); }
        }

        /// <summary>
        /// A closed or cancelled waiver, or one that has expired, can no longer change its status.
        /// </summary>
        public void SetWaiverRestrictions()
        {
            // IsExpired != true treats null as not expired, and an expired row gives false
            // whatever its status. The status id is compared as text against the enum's integer
            // value, so an id with a leading zero or spaces would not match and the row would stay
            // editable. With no entity, the result is false.
            IsStatusEditable = Entity != null && Entity.IsExpired != true
                && Entity.DispensationStatusId != ((int)DispensationStatus.Closed).ToString()
                && Entity.DispensationStatusId != ((int)DispensationStatus.Cancelled).ToString();
        }

        #endregion
    }
}
