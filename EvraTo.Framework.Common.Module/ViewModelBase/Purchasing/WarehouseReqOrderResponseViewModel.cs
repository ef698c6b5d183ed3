using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A requisition order that asks a warehouse for a part (vessel, order, quantities requested and
    /// allocated), as the warehouse pages list it.
    /// </summary>
    public class WarehouseReqOrderResponseViewModel : BaseEntityWrapper<WarehouseReqOrderResponse>
    {
        #region Constructors

        public WarehouseReqOrderResponseViewModel(WarehouseReqOrderResponse entity, INavigationContext context)
            : base(entity ?? new WarehouseReqOrderResponse(), context, false)
        {
        }

        public WarehouseReqOrderResponseViewModel()
            : base(new WarehouseReqOrderResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                }
            }
        }

        /// <summary>
        /// <see cref="WarehouseReqOrderResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                }
            }
        }
        #endregion
    }
}
