/*
 * Lets views edit a FreightReadyPurchaseOrder through five properties that read and write the
 * wrapped entity directly. Each setter skips equal values; otherwise it stores the value, raises a
 * change for that property alone and calls AddConditionalIsDirty. While Entity is null, every
 * getter returns null and every setter does nothing. The only constructor takes the entity and
 * navigation context.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A freight ready purchase order, as its views show and edit it.
    /// </summary>
    public class FreightReadyPurchaseOrderViewModel : BaseEntityWrapper<FreightReadyPurchaseOrder>
    {
        #region Constructors

        public FreightReadyPurchaseOrderViewModel(FreightReadyPurchaseOrder entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FreightReadyPurchaseOrder.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // Each property raises only its own change notice, so a view bound to OrderNumber
                // is not refreshed when AccountingCompanyId changes.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FreightReadyPurchaseOrder.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity != null ? Entity.OrderNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FreightReadyPurchaseOrder.FreightCoyId"/>
        /// </summary>
        public string FreightCoyId
        {
            get { return Entity != null ? Entity.FreightCoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FreightCoyId, value))
                {
                    Entity.FreightCoyId = value;
                    RaisePropertyChanged(() => FreightCoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FreightReadyPurchaseOrder.FreightOrderNo"/>
        /// </summary>
        public string FreightOrderNo
        {
            // The ?. getter gives the same result as the Entity != null ? … : default(string) form
            // used by the other properties: null when no entity is wrapped.
            get { return Entity?.FreightOrderNo; }
            set
            {
                if (Entity != null && !Equals(Entity.FreightOrderNo, value))
                {
                    Entity.FreightOrderNo = value;
                    RaisePropertyChanged(() => FreightOrderNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FreightReadyPurchaseOrder.OrdStock"/>
        /// </summary>
        public int? OrdStock
        {
            // For int? the ?. result is the entity's value, or null when Entity is null, so the
            // view cannot tell a missing entity from an unset stock.
            get { return Entity?.OrdStock; }
            set
            {
                // Both sides are boxed before Equals, so 5 and 5 match and nothing happens. Null
                // and 0 differ, so changing an empty OrdStock to 0 writes, notifies and calls
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.OrdStock, value))
                {
                    Entity.OrdStock = value;
                    RaisePropertyChanged(() => OrdStock);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
