using EvraTo.Contracts.Custom.ReturnBasket;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An item in a vessel's return basket (landed, retained, used or scrapped goods), as the return of
    /// goods pages list it.
    /// </summary>
    public class ReturnBasketItemResponseViewModel : BaseEntityWrapper<ReturnBasketItemResponse>
    {
        #region Constructors

        public ReturnBasketItemResponseViewModel(ReturnBasketItemResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new ReturnBasketItemResponse(), context, isNew)
        {
        }

        public ReturnBasketItemResponseViewModel(ReturnBasketItemResponse entity, INavigationContext context)
            : base(entity ?? new ReturnBasketItemResponse(), context, false)
        {
        }

        public ReturnBasketItemResponseViewModel()
            : base(new ReturnBasketItemResponse(), null, false)
        {
        }

        #endregion


        #region Properties

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.OrderId"/>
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
        /// <see cref="ReturnBasketItemResponse.OrderNumber"/>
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
        /// <see cref="ReturnBasketItemResponse.SupplierContacted"/>
        /// </summary>
        public bool? SupplierContacted
        {
            get { return Entity != null ? Entity.SupplierContacted : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierContacted, value))
                {
                    Entity.SupplierContacted = value;
                    RaisePropertyChanged(() => SupplierContacted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.SupplierId"/>
        /// </summary>
        public string SupplierId
        {
            get { return Entity != null ? Entity.SupplierId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierId, value))
                {
                    Entity.SupplierId = value;
                    RaisePropertyChanged(() => SupplierId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReturnBasketItemResponse.OrderLineId"/>
        /// </summary>
        public string OrderLineId
        {
            get { return Entity != null ? Entity.OrderLineId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderLineId, value))
                {
                    Entity.OrderLineId = value;
                    RaisePropertyChanged(() => OrderLineId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
