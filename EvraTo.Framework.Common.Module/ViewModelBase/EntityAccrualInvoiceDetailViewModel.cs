/*
 * Wraps an accrual invoice detail record so its views can bind to it and edit it. Each property
 * reads and writes the wrapped entity, and a setter flags a change through AddConditionalIsDirty
 * only when the value differs. One constructor also makes the instance a row of a selectable list:
 * it listens to its own IsSelected notifications and calls back the owner. IsNonChartAccountIds is
 * read-only; it is derived from the entity's InvalidAccCount and is false when there is no entity.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity accrual invoice detail, as its views show and edit it.
    /// </summary>
    public class EntityAccrualInvoiceDetailViewModel : BaseEntityWrapper<EntityAccrualInvoiceDetail>
    {
        #region Constructors

        /// <summary>
        /// No entity is supplied here, and the accessors below cope with a null entity by returning
        /// defaults and ignoring writes.
        /// </summary>
        public EntityAccrualInvoiceDetailViewModel()
        {
        }

        /// <summary>
        /// isStartMarkingDirty and showDeleteConfirmation default to true and are passed straight
        /// on. The third base argument is always false here.
        /// </summary>
        public EntityAccrualInvoiceDetailViewModel(EntityAccrualInvoiceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A row of a selectable list: onSelectedItemsChanged is called each time the row is
        /// ticked or unticked.
        /// </summary>
        public EntityAccrualInvoiceDetailViewModel(Action onSelectedItemsChanged, EntityAccrualInvoiceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // The handler is attached after the chained constructor has run, so notifications
            // raised during base construction do not reach the owner.
            PropertyChanged += (sender, e) =>
            {
                // IsSelected is not declared in this class, so the filter matches the inherited
                // member. Every other property change, such as a change to Voucher, is ignored.
                if (e.PropertyName == nameof(IsSelected))
                {
                    // A null callback is allowed and is skipped. The owner is called whenever
                    // IsSelected is reported, whether the row was ticked or unticked, so it must
                    // read the rows to learn the new selection.
                    onSelectedItemsChanged?.Invoke();
                }
            };
        }

        #endregion

        #region Account checks

        /// <summary>
        /// True when an account of the invoice is not in the company's chart.
        /// </summary>
        public bool IsNonChartAccountIds => Entity != null && Entity.InvalidAccCount > 0;

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityAccrualInvoiceDetail.Voucher"/>
        /// </summary>
        public string Voucher
        {
            get { return Entity?.Voucher; }
            set
            {
                if (Entity != null && !Equals(Entity.Voucher, value))
                {
                    Entity.Voucher = value;
                    RaisePropertyChanged(() => Voucher);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityAccrualInvoiceDetail.InvoiceHeaderId"/>
        /// </summary>
        public string InvoiceHeaderId
        {
            get { return Entity?.InvoiceHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceHeaderId, value))
                {
                    Entity.InvoiceHeaderId = value;
                    RaisePropertyChanged(() => InvoiceHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityAccrualInvoiceDetail.BaseAmount"/>
        /// </summary>
        public Nullable<decimal> BaseAmount
        {
            get { return Entity != null ? Entity.BaseAmount : default(Nullable<decimal>); }
            set
            {
                if (Entity != null && !Equals(Entity.BaseAmount, value))
                {
                    Entity.BaseAmount = value;
                    RaisePropertyChanged(() => BaseAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityAccrualInvoiceDetail.Status"/>
        /// </summary>
        public Nullable<short> Status
        {
            // Status is compared as boxed values. A stored 1 and a new 1 are equal, but null and 0
            // differ, so clearing a status to null is stored and notified.
            get { return Entity != null ? Entity.Status : default(Nullable<short>); }
            set
            {
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityAccrualInvoiceDetail.IsAccountIdsWithZpAccount"/>
        /// </summary>
        public bool IsAccountIdsWithZpAccount
        {
            get { return Entity != null ? Entity.IsAccountIdsWithZpAccount : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAccountIdsWithZpAccount, value))
                {
                    Entity.IsAccountIdsWithZpAccount = value;
                    RaisePropertyChanged(() => IsAccountIdsWithZpAccount);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
