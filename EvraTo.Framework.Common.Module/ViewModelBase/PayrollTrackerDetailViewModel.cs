/*
 * Wraps a PayrollTrackerDetail so views can bind to its completion flag and status. Each setter
 * writes only when an entity exists and the value differs, then raises PropertyChanged and calls
 * AddConditionalIsDirty, in that order.
 */
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payroll tracker detail, as its views show and edit it.
    /// </summary>
    public class PayrollTrackerDetailViewModel : BaseEntityWrapper<PayrollTrackerDetail>
    {
        #region Constructors

        public PayrollTrackerDetailViewModel(PayrollTrackerDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity of its own; while Entity is null, IsCompleted reads false, PalIdStatus
        /// reads null and writes are ignored.
        /// </summary>
        public PayrollTrackerDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayrollTrackerDetail.IsCompleted"/>
        /// </summary>
        public bool IsCompleted
        {
            get { return Entity != null ? Entity.IsCompleted : default(bool); }
            set
            {
                // Setting the same value again is ignored, so re-ticking a completed detail does
                // not dirty it.
                if (Entity != null && !Equals(Entity.IsCompleted, value))
                {
                    Entity.IsCompleted = value;
                    RaisePropertyChanged(() => IsCompleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollTrackerDetail.PalIdStatus"/>
        /// </summary>
        public string PalIdStatus
        {
            get { return Entity != null ? Entity.PalIdStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PalIdStatus, value))
                {
                    Entity.PalIdStatus = value;
                    RaisePropertyChanged(() => PalIdStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
