/*
 * Wraps an order together with its supplier invoice for binding. Invoice document, company,
 * voucher, total and header values pass through to the entity, each written only when an entity
 * exists and the value differs, followed by a notification and AddConditionalIsDirty.
 * IsInvoiceDeletable is computed on each read from the entity's invoice status code compared
 * against the Draft and Rejected keys.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Documents
{
    /// <summary>
    /// An entity order with supplier invoice, as its views show and edit it.
    /// </summary>
    public class EntityOrderWithSupplierInvoiceViewModel : BaseEntityWrapper<EntityOrderWithSupplierInvoice>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is always false. The other two flags pass through and default to
        /// true.
        /// </summary>
        public EntityOrderWithSupplierInvoiceViewModel(EntityOrderWithSupplierInvoice entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityOrderWithSupplierInvoice.InvoiceDocumentId"/>
        /// </summary>
        public string InvoiceDocumentId
        {
            // Reads null when there is no entity.
            get { return Entity?.InvoiceDocumentId; }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceDocumentId, value))
                {
                    Entity.InvoiceDocumentId = value;
                    RaisePropertyChanged(() => InvoiceDocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderWithSupplierInvoice.CoyId"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderWithSupplierInvoice.InvoiceVoucherNumber"/>
        /// </summary>
        public string InvoiceVoucherNumber
        {
            get { return Entity?.InvoiceVoucherNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceVoucherNumber, value))
                {
                    Entity.InvoiceVoucherNumber = value;
                    RaisePropertyChanged(() => InvoiceVoucherNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityOrderWithSupplierInvoice.InvoiceTotalAmount"/>
        /// </summary>
        public decimal? InvoiceTotalAmount
        {
            get { return Entity?.InvoiceTotalAmount; }
            set
            {
                // Equals on decimals ignores scale, so setting 10.00m over a stored 10.0m counts
                // as no change and keeps the stored 10.0m. Null against any amount counts as a
                // change.
                if (Entity != null && !Equals(Entity.InvoiceTotalAmount, value))
                {
                    Entity.InvoiceTotalAmount = value;
                    RaisePropertyChanged(() => InvoiceTotalAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="EntityOrderWithSupplierInvoice.InvoiceHeaderId"/>
        /// </summary>
        public string InvoiceHeaderId
        {
            // This follows the same pass-through pattern as the properties above, even though it
            // sits outside the Properties region.
            get { return Entity != null ? Entity.InvoiceHeaderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceHeaderId, value))
                {
                    Entity.InvoiceHeaderId = value;
                    RaisePropertyChanged(() => InvoiceHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// A Draft or Rejected invoice may be deleted (the rule of the vessel order's invoices).
        /// </summary>
        public bool IsInvoiceDeletable
        {
            get
            {
                // This is false with no entity, and true only when the status code matches the
                // integer conversion of the Draft key or the Rejected key. The keys are converted
                // afresh on every read. No member here raises a change notification for this
                // value.
                return Entity != null
                    && (Entity.InvoiceStatusCode == Convert.ToInt32(InvoiceStatus.Draft.GetKeyValue())
                        || Entity.InvoiceStatusCode == Convert.ToInt32(InvoiceStatus.Rejected.GetKeyValue()));
            }
        }
    }
}
