using System;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket
{
    /// <summary>
    /// A work order associated with a management of change, as the reschedule lists show it: it
    /// can be picked for rescheduling (unless disabled) and given a requested due date.
    /// </summary>
    public class RescheduleViaMocAssociatedJobsResponseViewModel : BaseScrollItem<RescheduleViaMocAssociatedJobsResponse>
    {
        #region Fields

        private bool _isSelected;
        private bool _isEnabledForSelection = true;
        private string _vesselId;
        private string _vesselName;

        #endregion

        public RescheduleViaMocAssociatedJobsResponseViewModel()
        {
        }

        public RescheduleViaMocAssociatedJobsResponseViewModel(RescheduleViaMocAssociatedJobsResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }

        #region Selection

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if ((IsEnabledForSelection || !value) && Set(() => IsSelected, ref _isSelected, value))
                {
                    OnSelectionChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Called when the user picks or unpicks the work order.
        /// </summary>
        public Action<RescheduleViaMocAssociatedJobsResponseViewModel> OnSelectionChanged { get; set; }

        /// <summary>
        /// Picks or unpicks the work order whether or not it may be picked by the user.
        /// </summary>
        public void SetIsSelected(bool isSelected)
        {
            Set(() => IsSelected, ref _isSelected, isSelected);
        }

        /// <summary>
        /// Whether the user may pick the work order.
        /// </summary>
        public bool IsEnabledForSelection
        {
            get { return _isEnabledForSelection; }
            set { Set(() => IsEnabledForSelection, ref _isEnabledForSelection, value); }
        }

        #endregion

        #region Work order

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        public string WorkOrderId => Entity?.WorkOrderId;

        public string ComponentId => Entity?.ComponentId;

        public string SystemAreaId => Entity?.SystemAreaId;

        public string ComponentName => Entity?.ComponentName;

        public string ComponentPosition => Entity?.ComponentPosition;

        public string ComponentMaker => Entity?.ComponentMaker;

        public string ComponentModel => Entity?.ComponentModel;

        public string ComponentClassCode => Entity?.ComponentClassCode;

        public string StatusId => Entity?.StatusId;

        public string PorId => Entity?.PorId;

        public string PorRequestId => Entity?.PorRequestId;

        public DateTime? DueDate => Entity?.DueDate;

        /// <summary>
        /// Set when a job ticked before is unticked, so that it is sent as removed from the change.
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null && Entity.IsDeleted; }
            set
            {
                if (Entity != null && Entity.IsDeleted != value)
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                }
            }
        }

        /// <summary>
        /// The due date the work order is to be rescheduled to.
        /// </summary>
        public DateTime? RequestedDueDate
        {
            get { return Entity?.RequestedDueDate; }
            set
            {
                if (Entity != null && Entity.RequestedDueDate != value)
                {
                    Entity.RequestedDueDate = value;
                    AddIsDirty();
                    RaisePropertyChanged(() => RequestedDueDate);
                }
            }
        }

        #endregion
    }
}
