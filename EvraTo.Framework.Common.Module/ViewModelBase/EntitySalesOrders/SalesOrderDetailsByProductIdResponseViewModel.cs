using EvraTo.Framework.Common.Model.SalesOrder;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders
{
    /// <summary>
    /// A sales order details by product id response, as its views show and edit it.
    /// </summary>
    public class SalesOrderDetailsByProductIdResponseViewModel : BaseEntityWrapper<SalesOrderDetailsByProductIdResponse>
    {
        #region Constructors

        public SalesOrderDetailsByProductIdResponseViewModel(SalesOrderDetailsByProductIdResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
