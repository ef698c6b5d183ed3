using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A supplier order detail, as its views show and edit it.
    /// </summary>
    public class SupplierOrderDetailViewModel : BaseEntityWrapper<SupplierOrderDetail>
    {
        #region Constructors

        public SupplierOrderDetailViewModel(SupplierOrderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public SupplierOrderDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SupplierOrderDetail.ItsId"/>
        /// </summary>
        public string ItsId
        {
            get { return Entity != null ? Entity.ItsId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ItsId, value))
                {
                    Entity.ItsId = value;
                    RaisePropertyChanged(() => ItsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.SupplierCompanyId"/>
        /// </summary>
        public string SupplierCompanyId
        {
            get { return Entity != null ? Entity.SupplierCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierCompanyId, value))
                {
                    Entity.SupplierCompanyId = value;
                    RaisePropertyChanged(() => SupplierCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.SupplierOrderId"/>
        /// </summary>
        public string SupplierOrderId
        {
            get { return Entity != null ? Entity.SupplierOrderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderId, value))
                {
                    Entity.SupplierOrderId = value;
                    RaisePropertyChanged(() => SupplierOrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.SupplierOrderStatus"/>
        /// </summary>
        public PurchaseOrderStatus SupplierOrderStatus
        {
            get { return Entity != null ? Entity.SupplierOrderStatus : default(PurchaseOrderStatus); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderStatus, value))
                {
                    Entity.SupplierOrderStatus = value;
                    RaisePropertyChanged(() => SupplierOrderStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.BaseCurrency"/>
        /// </summary>
        public string BaseCurrency
        {
            get { return Entity != null ? Entity.BaseCurrency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BaseCurrency, value))
                {
                    Entity.BaseCurrency = value;
                    RaisePropertyChanged(() => BaseCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.BaseTotalCost"/>
        /// </summary>
        public decimal? BaseTotalCost
        {
            get { return Entity != null ? Entity.BaseTotalCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BaseTotalCost, value))
                {
                    Entity.BaseTotalCost = value;
                    RaisePropertyChanged(() => BaseTotalCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.OrderNumber"/>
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
        /// <see cref="SupplierOrderDetail.SupplierCompanyName"/>
        /// </summary>
        public string SupplierCompanyName
        {
            get { return Entity != null ? Entity.SupplierCompanyName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierCompanyName, value))
                {
                    Entity.SupplierCompanyName = value;
                    RaisePropertyChanged(() => SupplierCompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.SupplierOrderCurrency"/>
        /// </summary>
        public string SupplierOrderCurrency
        {
            get { return Entity != null ? Entity.SupplierOrderCurrency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderCurrency, value))
                {
                    Entity.SupplierOrderCurrency = value;
                    RaisePropertyChanged(() => SupplierOrderCurrency);
                    AddConditionalIsDirty();
                }
            }
        }
        private bool _isLowestPrice;

        /// <summary>
        /// True for the supplier whose quote is the lowest of the order's quotes.
        /// </summary>
        public bool IsLowestPrice
        {
            get { return _isLowestPrice; }
            set { Set(() => IsLowestPrice, ref _isLowestPrice, value); }
        }

        #endregion
    }
}
