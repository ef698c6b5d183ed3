/*
 * Presents a LockInProcessModuleCount entity to views as six nullable locked counts, one per area.
 * Every property reads straight through to the wrapped entity and keeps no copy of its own, so the
 * entity holds all the state. A setter changes the entity only when one is wrapped and the new
 * value differs. It then raises a change notification for that property and calls
 * AddConditionalIsDirty, in that order.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A lock in process module count, as its views show and edit it.
    /// </summary>
    public class LockInProcessModuleCountViewModel : BaseEntityWrapper<LockInProcessModuleCount>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity and options to the base wrapper with false as its third argument. The
        /// lookup wrapper's constructor for a new, empty record passes true there instead. By
        /// default, changes start marking dirty and deletes ask for confirmation.
        /// </summary>
        public LockInProcessModuleCountViewModel(LockInProcessModuleCount entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves the entity to the base class's parameterless constructor. Every accessor checks
        /// Entity for null, so a wrapper without an entity reads null for each count and ignores
        /// writes.
        /// </summary>
        public LockInProcessModuleCountViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LockInProcessModuleCount.AccountsPayableLockedCount"/>
        /// </summary>
        public int? AccountsPayableLockedCount
        {
            // With no entity this returns null rather than throwing, so a bound field shows empty.
            get { return Entity != null ? Entity.AccountsPayableLockedCount : default(int?); }
            set
            {
                // object.Equals compares the boxed nullable values, so null equals null and 3
                // equals 3. Setting 3 over 3, or null over null, changes nothing, raises no
                // notification and leaves the dirty state alone. Setting 4 over 3 runs the three
                // steps below.
                if (Entity != null && !Equals(Entity.AccountsPayableLockedCount, value))
                {
                    Entity.AccountsPayableLockedCount = value;
                    // The lambda names this property for the notification, so a rename stays in
                    // step with bound views.
                    RaisePropertyChanged(() => AccountsPayableLockedCount);
                    // Called after the notification; the other count setters below use the same
                    // guard and the same order.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LockInProcessModuleCount.AccountsReceivableLockedCount"/>
        /// </summary>
        public int? AccountsReceivableLockedCount
        {
            get { return Entity != null ? Entity.AccountsReceivableLockedCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountsReceivableLockedCount, value))
                {
                    Entity.AccountsReceivableLockedCount = value;
                    RaisePropertyChanged(() => AccountsReceivableLockedCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LockInProcessModuleCount.GeneralLedgerLockedCount"/>
        /// </summary>
        public int? GeneralLedgerLockedCount
        {
            get { return Entity != null ? Entity.GeneralLedgerLockedCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.GeneralLedgerLockedCount, value))
                {
                    Entity.GeneralLedgerLockedCount = value;
                    RaisePropertyChanged(() => GeneralLedgerLockedCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LockInProcessModuleCount.OtherInvoiceAccrualsLockedCount"/>
        /// </summary>
        public int? OtherInvoiceAccrualsLockedCount
        {
            get { return Entity != null ? Entity.OtherInvoiceAccrualsLockedCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.OtherInvoiceAccrualsLockedCount, value))
                {
                    Entity.OtherInvoiceAccrualsLockedCount = value;
                    RaisePropertyChanged(() => OtherInvoiceAccrualsLockedCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LockInProcessModuleCount.PoOrdersAndInvoiceAccrualsLockedCount"/>
        /// </summary>
        public int? PoOrdersAndInvoiceAccrualsLockedCount
        {
            get { return Entity != null ? Entity.PoOrdersAndInvoiceAccrualsLockedCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.PoOrdersAndInvoiceAccrualsLockedCount, value))
                {
                    Entity.PoOrdersAndInvoiceAccrualsLockedCount = value;
                    RaisePropertyChanged(() => PoOrdersAndInvoiceAccrualsLockedCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LockInProcessModuleCount.SalesInvoiceLockedCount"/>
        /// </summary>
        public int? SalesInvoiceLockedCount
        {
            get { return Entity != null ? Entity.SalesInvoiceLockedCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.SalesInvoiceLockedCount, value))
                {
                    Entity.SalesInvoiceLockedCount = value;
                    RaisePropertyChanged(() => SalesInvoiceLockedCount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
