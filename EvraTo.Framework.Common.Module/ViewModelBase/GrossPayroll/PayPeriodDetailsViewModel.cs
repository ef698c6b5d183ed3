/*
 * Wraps a PayPeriodDetails entity so views can bind to and edit its paid-up-to date, its
 * permanent-employee and service-paid-up flags, its pay identifier and its last closed period.
 * Each property reads from the wrapped entity and writes back to it, so the entity holds all the
 * state. A setter that changes a value raises a change notice and then marks the wrapper dirty
 * through the base class.
 */
using System;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.GrossPayroll
{
    /// <summary>
    /// A pay period details, as its views show and edit it.
    /// </summary>
    public class PayPeriodDetailsViewModel : BaseEntityWrapper<PayPeriodDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes the entity and navigation context to the base with a fixed false third argument.
        /// isStartMarkingDirty and showDeleteConfirmation are handed through unchanged and default
        /// to true.
        /// </summary>
        public PayPeriodDetailsViewModel(PayPeriodDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayPeriodDetails.PaidUptoDate"/>
        /// </summary>
        public DateTime? PaidUptoDate
        {
            // Reads null when no entity is wrapped, because the null-conditional access yields a
            // nullable date.
            get { return Entity?.PaidUptoDate; }
            set
            {
                // The static Equals compares the boxed dates by value and treats two nulls as
                // equal. Assigning the same date, or null over null, therefore changes nothing and
                // marks nothing dirty. With no entity the write is dropped.
                if (Entity != null && !Equals(Entity.PaidUptoDate, value))
                {
                    // The entity is updated before the notice is raised, so bound views that
                    // re-read the property see the new value.
                    Entity.PaidUptoDate = value;
                    RaisePropertyChanged(() => PaidUptoDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayPeriodDetails.IsPermanentEmployee"/>
        /// </summary>
        public bool IsPermanentEmployee
        {
            // With no entity the flag reads false.
            get { return Entity != null ? Entity.IsPermanentEmployee : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPermanentEmployee, value))
                {
                    Entity.IsPermanentEmployee = value;
                    RaisePropertyChanged(() => IsPermanentEmployee);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayPeriodDetails.IsServicePaiUpFully"/>
        /// </summary>
        public bool IsServicePaiUpFully
        {
            get { return Entity != null ? Entity.IsServicePaiUpFully : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsServicePaiUpFully, value))
                {
                    Entity.IsServicePaiUpFully = value;
                    RaisePropertyChanged(() => IsServicePaiUpFully);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayPeriodDetails.PayId"/>
        /// </summary>
        public string PayId
        {
            get { return Entity?.PayId; }
            set
            {
                // Strings compare by content, so assigning an equal string is ignored.
                if (Entity != null && !Equals(Entity.PayId, value))
                {
                    Entity.PayId = value;
                    RaisePropertyChanged(() => PayId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayPeriodDetails.LastClosedPeriod"/>
        /// </summary>
        public DateTime? LastClosedPeriod
        {
            get { return Entity?.LastClosedPeriod; }
            set
            {
                if (Entity != null && !Equals(Entity.LastClosedPeriod, value))
                {
                    Entity.LastClosedPeriod = value;
                    RaisePropertyChanged(() => LastClosedPeriod);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
