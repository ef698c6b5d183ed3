/*
 * Presents a purchase order search hit read-only: company, order number, stage and status come
 * straight from the wrapped Entity and have no setters, so nothing here changes or marks the
 * record. Both constructors supply an empty response when none is given, passing false as the
 * base's third argument.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="PurchaseOrderSearchResponse"/> for the pages that list and show it.
    /// </summary>
    public class PurchaseOrderSearchResponseViewModel : BaseEntityWrapper<PurchaseOrderSearchResponse>
    {
        #region Constructors

        public PurchaseOrderSearchResponseViewModel(PurchaseOrderSearchResponse entity, INavigationContext context)
            : base(entity ?? new PurchaseOrderSearchResponse(), context, false)
        {
        }

        public PurchaseOrderSearchResponseViewModel()
            : base(new PurchaseOrderSearchResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The ?. guard still returns null if Entity is absent.
        /// </summary>
        public string CoyId => Entity?.CoyId;

        public string OrderNumber => Entity?.OrderNumber;

        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage? OrderStage => Entity?.OrderStage;

        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus? OrderStatus => Entity?.OrderStatus;

        #endregion
    }
}
