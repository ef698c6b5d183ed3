using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity supplier order detail, as its views show and edit it.
    /// </summary>
    public class EntitySupplierOrderDetailViewModel : BaseEntityWrapper<EntitySupplierOrderDetail>
    {
        #region Constructors

        public EntitySupplierOrderDetailViewModel(EntitySupplierOrderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public EntitySupplierOrderDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.SupplierOrderId"/>
        /// </summary>
        public string SupplierOrderId
        {
            get { return Entity?.SupplierOrderId; }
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
        /// <see cref="EntitySupplierOrderDetail.AccountingCompanyId"/>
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
        /// <see cref="EntitySupplierOrderDetail.OrderNumber"/>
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
        /// <see cref="EntitySupplierOrderDetail.SupplierOrderStatusId"/>
        /// </summary>
        public string SupplierOrderStatusId
        {
            get { return Entity != null ? Entity.SupplierOrderStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderStatusId, value))
                {
                    Entity.SupplierOrderStatusId = value;
                    RaisePropertyChanged(() => SupplierOrderStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.BaseCurrency"/>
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
        /// <see cref="EntitySupplierOrderDetail.IsPreferred"/>
        /// </summary>
        public bool IsPreferred
        {
            get { return Entity != null ? Entity.IsPreferred : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPreferred, value))
                {
                    Entity.IsPreferred = value;
                    RaisePropertyChanged(() => IsPreferred);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isVisible;
        /// <summary>
        /// True when the supplier's quote is shown in the analysis.
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set { Set(() => IsVisible, ref _isVisible, value); }
        }
        #endregion
    }
}
