/*
 * Exposes two read-only values of an order with supplier invoice: its invoice voucher number and
 * whether the invoice may be deleted. Neither has a setter, so nothing here changes the entity or
 * marks it dirty.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An order with supplier invoice, as its views show and edit it.
    /// </summary>
    public class OrderWithSupplierInvoiceViewModel : BaseEntityWrapper<OrderWithSupplierInvoice>
    {
        #region Constructors

        public OrderWithSupplierInvoiceViewModel(OrderWithSupplierInvoice entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderWithSupplierInvoice.InvoiceVoucherNumber"/>
        /// </summary>
        public string InvoiceVoucherNumber
        {
            get { return Entity?.InvoiceVoucherNumber; }
        }

        /// <summary>
        /// <see cref="OrderWithSupplierInvoice.CanInvDelete"/>
        /// </summary>
        public bool CanInvDelete
        {
            // Short-circuits to false when there is no entity, so a missing entity never reports
            // that deletion is allowed.
            get { return Entity != null && Entity.CanInvDelete; }
        }

        #endregion
    }
}
