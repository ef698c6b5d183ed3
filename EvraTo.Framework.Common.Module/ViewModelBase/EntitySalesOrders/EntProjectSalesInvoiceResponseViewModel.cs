/*
 * Wraps an EntProjectSalesInvoiceResponse and exposes its SalesOrderNo and SrcCoyId. Each property
 * passes through to the entity. Each setter skips equal values, then writes, notifies and calls
 * AddConditionalIsDirty, in that order.
 */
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

        /// <summary>
        /// Both optional flags default to true and are forwarded as given. False is always passed
        /// as the base's third argument.
        /// </summary>
        public EntProjectSalesInvoiceResponseViewModel(EntProjectSalesInvoiceResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntProjectSalesInvoiceResponse.SalesOrderNo"/>
        /// </summary>
        public string SalesOrderNo
        {
            get { return Entity != null ? Entity.SalesOrderNo : default(string); }
            set
            {
                // With no entity the write is dropped without a notification, so a view bound to
                // SalesOrderNo keeps showing null.
                if (Entity != null && !Equals(Entity.SalesOrderNo, value))
                {
                    Entity.SalesOrderNo = value;
                    RaisePropertyChanged(() => SalesOrderNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectSalesInvoiceResponse.SrcCoyId"/>
        /// </summary>
        public string SrcCoyId
        {
            get { return Entity != null ? Entity.SrcCoyId : default(string); }
            set
            {
                // The comparison is case-sensitive, so changing "c1" to "C1" counts as an edit.
                if (Entity != null && !Equals(Entity.SrcCoyId, value))
                {
                    Entity.SrcCoyId = value;
                    RaisePropertyChanged(() => SrcCoyId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
