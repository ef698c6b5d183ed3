/*
 * Wraps an accrual order detail entity so views can bind to it, with each property reading from
 * and writing to the wrapped Entity, so edits land directly on that object. A setter acts only
 * when an entity is present and the value differs. It then writes the entity, raises the change
 * for that property and calls AddConditionalIsDirty, in that order.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An accrual order detail, as its views show and edit it.
    /// </summary>
    public class AccrualOrderDetailViewModel : BaseEntityWrapper<AccrualOrderDetail>
    {
        #region Constructors

        /// <summary>
        /// Leaves Entity unset, so every getter returns its type's default (null or false) and
        /// every setter does nothing.
        /// </summary>
        public AccrualOrderDetailViewModel()
        {
        }

        /// <summary>
        /// Passes false as the base's third argument, unlike
        /// AddEditDeferredIncomeGroupRequestViewModel's constructor that creates its own entity,
        /// and forwards the two flags unchanged.
        /// </summary>
        public AccrualOrderDetailViewModel(AccrualOrderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccrualOrderDetail.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity != null ? Entity.OrderNumber : default(string); }
            set
            {
                // Static Equals treats two nulls as equal, so clearing an already empty order
                // number raises nothing; strings compare ordinally, so "po1" and "PO1" count as
                // different and the write goes through.
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    // The entity is written before the notification so that a listener reading
                    // OrderNumber in its handler already sees the new value.
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccrualOrderDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccrualOrderDetail.OrderStatus"/>
        /// </summary>
        public PurchaseOrderStatus? OrderStatus
        {
            get { return Entity != null ? Entity.OrderStatus : default(PurchaseOrderStatus?); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderStatus, value))
                {
                    Entity.OrderStatus = value;
                    RaisePropertyChanged(() => OrderStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccrualOrderDetail.OrderBalanceAmountBaseCurrency"/>
        /// </summary>
        public decimal? OrderBalanceAmountBaseCurrency
        {
            get { return Entity != null ? Entity.OrderBalanceAmountBaseCurrency : default(decimal?); }
            set
            {
                // Boxed decimals compare by value, so setting 12.50 over a stored 12.5 counts as
                // unchanged: the entity keeps 12.5 and no notification fires.
                if (Entity != null && !Equals(Entity.OrderBalanceAmountBaseCurrency, value))
                {
                    Entity.OrderBalanceAmountBaseCurrency = value;
                    RaisePropertyChanged(() => OrderBalanceAmountBaseCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccrualOrderDetail.OrderDateSupplierDelivered"/>
        /// </summary>
        public DateTime? OrderDateSupplierDelivered
        {
            get { return Entity != null ? Entity.OrderDateSupplierDelivered : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one just in its Kind is treated as unchanged and the stored Kind stays.
                if (Entity != null && !Equals(Entity.OrderDateSupplierDelivered, value))
                {
                    Entity.OrderDateSupplierDelivered = value;
                    RaisePropertyChanged(() => OrderDateSupplierDelivered);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccrualOrderDetail.IsAccountFromChart"/>
        /// </summary>
        public bool IsAccountFromChart
        {
            // With no entity this reads false, which a binding cannot tell apart from an entity
            // whose flag is false.
            get { return Entity != null ? Entity.IsAccountFromChart : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAccountFromChart, value))
                {
                    Entity.IsAccountFromChart = value;
                    RaisePropertyChanged(() => IsAccountFromChart);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
