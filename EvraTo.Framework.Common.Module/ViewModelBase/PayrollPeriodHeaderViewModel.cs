/*
 * Wraps a PayrollPeriodHeader so views can bind to its status, pay id and period start and end
 * dates. Each property reads through to the entity. Its setter writes only when an entity exists
 * and the value differs, then raises PropertyChanged and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payroll period header, as its views show and edit it.
    /// </summary>
    public class PayrollPeriodHeaderViewModel : BaseEntityWrapper<PayrollPeriodHeader>
    {
        #region Constructors

        /// <summary>
        /// The entity is handed to the base as given; no blank entity is substituted for null.
        /// </summary>
        public PayrollPeriodHeaderViewModel(PayrollPeriodHeader entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity of its own; while Entity is null every getter returns its type's default
        /// and every setter does nothing.
        /// </summary>
        public PayrollPeriodHeaderViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayrollPeriodHeader.PalIdStatus"/>
        /// </summary>
        public string PalIdStatus
        {
            get { return Entity != null ? Entity.PalIdStatus : default(string); }
            set
            {
                // Unchanged values are skipped entirely; otherwise the notification is raised
                // before AddConditionalIsDirty, the order used by every setter in this class.
                if (Entity != null && !Equals(Entity.PalIdStatus, value))
                {
                    Entity.PalIdStatus = value;
                    RaisePropertyChanged(() => PalIdStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPeriodHeader.PayId"/>
        /// </summary>
        public string PayId
        {
            get { return Entity != null ? Entity.PayId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayId, value))
                {
                    Entity.PayId = value;
                    RaisePropertyChanged(() => PayId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPeriodHeader.PayPeriodEndDate"/>
        /// </summary>
        public DateTime PayPeriodEndDate
        {
            // With no entity this returns DateTime.MinValue, the default of DateTime. Both period
            // dates are non-nullable, so there is no empty state to test for.
            get { return Entity != null ? Entity.PayPeriodEndDate : default(DateTime); }
            set
            {
                // Equals compares the full timestamp, so a new time of day on the same date still
                // counts as a change and dirties the header.
                if (Entity != null && !Equals(Entity.PayPeriodEndDate, value))
                {
                    Entity.PayPeriodEndDate = value;
                    RaisePropertyChanged(() => PayPeriodEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPeriodHeader.PayPeriodStartDate"/>
        /// </summary>
        public DateTime PayPeriodStartDate
        {
            get { return Entity != null ? Entity.PayPeriodStartDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.PayPeriodStartDate, value))
                {
                    Entity.PayPeriodStartDate = value;
                    RaisePropertyChanged(() => PayPeriodStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
