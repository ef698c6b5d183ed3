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
    }
}
