using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A purchase order waiting in a warehouse, as the logistics pages and the freight order wizards
    /// list it as cargo; it carries the freight order it is already on.
    /// </summary>
    public class WarehouseOrderDetailsViewModel : BaseEntityWrapper<WarehouseOrderDetails>
    {
        #region Constructors

        public WarehouseOrderDetailsViewModel(WarehouseOrderDetails entity, INavigationContext context)
            : base(entity ?? new WarehouseOrderDetails(), context, false)
        {
        }

        public WarehouseOrderDetailsViewModel()
            : base(new WarehouseOrderDetails(), null, false)
        {
        }

        #endregion

        #region Freight Order

        private string _freightOrderNo;

        /// <summary>
        /// The freight order (awaiting authorisation) that already carries this order, if any.
        /// </summary>
        public string FreightOrderNo
        {
            get { return _freightOrderNo; }
            set { Set(() => FreightOrderNo, ref _freightOrderNo, value); }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WarehouseOrderDetails.AccountingCompanyId"/>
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
        /// <see cref="WarehouseOrderDetails.OrderNumber"/>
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
        /// <see cref="WarehouseOrderDetails.OrderStock"/>
        /// </summary>
        public int? OrderStock
        {
            get { return Entity != null ? Entity.OrderStock : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderStock, value))
                {
                    Entity.OrderStock = value;
                    RaisePropertyChanged(() => OrderStock);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="WarehouseOrderDetails.CanSelectOrder"/>
        /// </summary>
        public bool CanSelectOrder
        {
            get { return Entity != null && Entity.CanSelectOrder; }
        }

        /// <summary>
        /// <see cref="WarehouseOrderDetails.WarehouseExpectedDate"/>
        /// </summary>
        public DateTime? WarehouseExpectedDate
        {
            get { return Entity != null ? Entity.WarehouseExpectedDate : null; }
        }
    }
}
