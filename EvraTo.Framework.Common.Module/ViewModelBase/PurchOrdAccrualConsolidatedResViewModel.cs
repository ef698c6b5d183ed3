/*
 * Presents one consolidated purchase order accrual result as properties over the wrapped Entity:
 * order number, company, base-currency balance, status, supplier delivery date, vessel, order id
 * and chart flag. The constructors substitute an empty result for a missing one, so in every case
 * they create, the accessors' null checks fall through to a real entity. Each setter skips
 * unchanged values, then writes the entity, raises the change and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="PurchOrdAccrualConsolidatedRes"/> for the pages that list and show it.
    /// </summary>
    public class PurchOrdAccrualConsolidatedResViewModel : BaseEntityWrapper<PurchOrdAccrualConsolidatedRes>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes a fresh empty result, so the view model always starts with
        /// something to bind to.
        /// </summary>
        public PurchOrdAccrualConsolidatedResViewModel(PurchOrdAccrualConsolidatedRes entity, INavigationContext context)
            : base(entity ?? new PurchOrdAccrualConsolidatedRes(), context, false)
        {
        }

        /// <summary>
        /// No navigation context is passed here, only an empty result.
        /// </summary>
        public PurchOrdAccrualConsolidatedResViewModel()
            : base(new PurchOrdAccrualConsolidatedRes(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PurchOrdAccrualConsolidatedRes.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            // The ?. form returns the same null as the ternary form in the other getters when
            // there is no Entity.
            get { return Entity?.OrderNumber; }
            set
            {
                // The entity is written before the change is raised, so listeners that read
                // OrderNumber in response already see the new value.
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrdAccrualConsolidatedRes.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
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
        /// <see cref="PurchOrdAccrualConsolidatedRes.OrderBalanceAmountBaseCurrency"/>
        /// </summary>
        public decimal? OrderBalanceAmountBaseCurrency
        {
            get { return Entity != null ? Entity.OrderBalanceAmountBaseCurrency : default(decimal?); }
            set
            {
                // Equals on two boxed decimals compares their values, so replacing 100.0 with
                // 100.00 counts as unchanged and nothing is raised or marked; null against null is
                // likewise unchanged.
                if (Entity != null && !Equals(Entity.OrderBalanceAmountBaseCurrency, value))
                {
                    Entity.OrderBalanceAmountBaseCurrency = value;
                    RaisePropertyChanged(() => OrderBalanceAmountBaseCurrency);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PurchOrdAccrualConsolidatedRes.OrderStatus"/>
        /// </summary>
        public PurchaseOrderStatus? OrderStatus
        {
            // A null status, not the enumeration's first member, is what views get when there is
            // no Entity.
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
        /// <see cref="PurchOrdAccrualConsolidatedRes.OrderDateSupplierDelivered"/>
        /// </summary>
        public DateTime? OrderDateSupplierDelivered
        {
            // A null date is a legal value here, and clearing a date that was set counts as a
            // change that raises and marks.
            get { return Entity != null ? Entity.OrderDateSupplierDelivered : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderDateSupplierDelivered, value))
                {
                    Entity.OrderDateSupplierDelivered = value;
                    RaisePropertyChanged(() => OrderDateSupplierDelivered);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrdAccrualConsolidatedRes.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrdAccrualConsolidatedRes.OrderId"/>
        /// </summary>
        public string OrderId
        {
            get { return Entity != null ? Entity.OrderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderId, value))
                {
                    Entity.OrderId = value;
                    RaisePropertyChanged(() => OrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PurchOrdAccrualConsolidatedRes.IsAccountFromChart"/>
        /// </summary>
        public bool IsAccountFromChart
        {
            // Without an Entity this reads false, so a view cannot tell a missing record from one
            // whose flag is off.
            get { return Entity != null ? Entity.IsAccountFromChart : default(bool); }
            set
            {
                // Both sides box to bool, so Equals compares the flag values and only a real flip
                // raises and marks.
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
