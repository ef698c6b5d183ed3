/*
 * Wraps one pay-run entry (company id, pay-run number and payment date) for data binding. Each
 * property reads from or writes to the wrapped entity. A setter marks the wrapper dirty only when
 * the value changes, and it raises PropertyChanged on every write to an existing entity. Without
 * an entity, getters return null and setters do nothing. Constructors either wrap a given entity
 * or create an empty one.
 */
using System;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PaymentsReceipts
{
    public class PRPayRunNoListResponseViewModel : BaseEntityWrapper<PRPayRunNoListResponse>
    {
        /// <summary>
        /// Writes compare old and new with object.Equals, so setting the same id again raises a
        /// notification without marking the wrapper dirty.
        /// </summary>
        public string CoyId
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.CoyId;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.CoyId, value))
                {
                    this.Entity.CoyId = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.CoyId));
            }
        }

        public string PayRunNo
        {
            get
            {
                return this.Entity == null ? (string)null : this.Entity.PayRunNo;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.PayRunNo, value))
                {
                    this.Entity.PayRunNo = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<string>((Expression<Func<string>>)(() => this.PayRunNo));
            }
        }

        /// <summary>
        /// An empty nullable is returned when there is no entity, and bindings see it as null.
        /// </summary>
        public DateTime? PaymentDate
        {
            get
            {
                return this.Entity == null ? new DateTime?() : this.Entity.PaymentDate;
            }
            set
            {
                if (this.Entity == null)
                    return;
                if (!object.Equals(this.Entity.PaymentDate, value))
                {
                    this.Entity.PaymentDate = value;
                    this.AddConditionalIsDirty();
                }
                this.RaisePropertyChanged<DateTime?>((Expression<Func<DateTime?>>)(() => this.PaymentDate));
            }
        }

        /// <summary>
        /// Wraps an existing entity with dirty marking enabled, passing false as the base's third
        /// flag.
        /// </summary>
        public PRPayRunNoListResponseViewModel(PRPayRunNoListResponse entity, INavigationContext context)
          : this(entity, context, true)
        {
        }

        public PRPayRunNoListResponseViewModel(
          PRPayRunNoListResponse entity,
          INavigationContext context,
          bool isStartMarkingDirty)
          : base(entity, context, false, isStartMarkingDirty, true)
        {
        }

        public PRPayRunNoListResponseViewModel(INavigationContext context)
          : this(context, true)
        {
        }

        /// <summary>
        /// Creates a new empty entity and passes true as the base's third flag, the only difference
        /// from the entity-taking path.
        /// </summary>
        public PRPayRunNoListResponseViewModel(
          INavigationContext context,
          bool isStartMarkingDirty)
          : base(new PRPayRunNoListResponse(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Sets no entity or context, so the properties stay at their null defaults.
        /// </summary>
        public PRPayRunNoListResponseViewModel()
        {
        }
    }
}
