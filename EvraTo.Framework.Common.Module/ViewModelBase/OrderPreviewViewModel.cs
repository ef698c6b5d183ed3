/*
 * Exposes the header fields of an order preview for binding. Order number, accounting company and
 * vessel can be edited, while OrderId is read-only. Both constructors leave Entity non-null. Each
 * setter writes the entity only on a real change, then notifies and calls AddConditionalIsDirty.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A purchase order's header (order number, accounting company, stage, status, vessel) as the
    /// order widgets and order dialogs show it and navigate from it.
    /// </summary>
    public class OrderPreviewViewModel : BaseEntityWrapper<OrderPreview>
    {
        #region Constructors

        /// <summary>
        /// A null preview becomes an empty one, so OrderId and the other values then read as null
        /// rather than throwing.
        /// </summary>
        public OrderPreviewViewModel(OrderPreview entity, INavigationContext context)
            : base(entity ?? new OrderPreview(), context, false)
        {
        }

        /// <summary>
        /// Creates an empty preview and passes null for the navigation context.
        /// </summary>
        public OrderPreviewViewModel()
            : base(new OrderPreview(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderPreview.OrderNumber"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderPreview.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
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
        /// <see cref="OrderPreview.OrderId"/>
        /// </summary>
        public string OrderId
        {
            // There is no setter, so the wrapped order's id cannot be replaced through this view
            // model, and reading it never marks the item dirty.
            get { return Entity?.OrderId; }
        }

        #endregion

        /// <summary>
        /// <see cref="OrderPreview.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // VesselId sits outside the Properties region but follows the same read and write
            // rules as the properties inside it.
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
