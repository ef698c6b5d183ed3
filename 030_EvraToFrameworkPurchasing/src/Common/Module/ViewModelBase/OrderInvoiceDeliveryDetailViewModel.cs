/*
 * Wraps an OrderInvoiceDeliveryDetail for binding and exposes its DeliveryDate through the same
 * guard, store, raise and AddConditionalIsDirty sequence that the other entity wrappers use.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A order invoice delivery detail, as its views show and edit it.
    /// </summary>
    public class OrderInvoiceDeliveryDetailViewModel : BaseEntityWrapper<OrderInvoiceDeliveryDetail>
    {
        #region Constructors

        public OrderInvoiceDeliveryDetailViewModel()
        {
        }

        public OrderInvoiceDeliveryDetailViewModel(OrderInvoiceDeliveryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderInvoiceDeliveryDetail.DeliveryDate"/>
        /// </summary>
        public DateTime? DeliveryDate
        {
            get { return Entity?.DeliveryDate; }
            set
            {
                // With no entity the value is dropped. Null over null is skipped, and a DateTime
                // that differs only in Kind compares equal, so it is not written either.
                if (Entity != null && !Equals(Entity.DeliveryDate, value))
                {
                    Entity.DeliveryDate = value;
                    RaisePropertyChanged(() => DeliveryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
