using System;
using EvraTo.Framework.Common.Model.SalesOrder;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders
{
    /// <summary>
    /// An ent project sales invoice response, as its views show and edit it.
    /// </summary>
    public class EntProjectSalesInvoiceResponseViewModel : BaseEntityWrapper<EntProjectSalesInvoiceResponse>
    {
        #region Constructors

        public EntProjectSalesInvoiceResponseViewModel(EntProjectSalesInvoiceResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
