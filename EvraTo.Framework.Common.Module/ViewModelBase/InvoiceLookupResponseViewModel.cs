/*
 * Presents an invoice found by a lookup, its header identifier, invoice number and voucher number,
 * as properties over the wrapped response entity. Setters change the entity only when one is held
 * and the value differs, then raise the change notice and call AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An invoice as the invoice lookups list and pick it.
    /// </summary>
    public class InvoiceLookupResponseViewModel : BaseEntityWrapper<InvoiceLookupResponse>
    {
        #region Constructors

        /// <summary>
        /// False goes to the base's third argument, as in the other constructors here that take an
        /// existing entity.
        /// </summary>
        public InvoiceLookupResponseViewModel(InvoiceLookupResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public InvoiceLookupResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoiceLookupResponse.InvoiceHeaderId"/>
        /// </summary>
        public string InvoiceHeaderId
        {
            // The null-conditional read here and the ternary used for VoucherNumber give the same
            // result: null when no entity is held.
            get { return Entity?.InvoiceHeaderId; }
            set
            {
                // Identifiers compare ordinally and case-sensitively, so an id differing only in
                // letter case is written and notified.
                if (Entity != null && !Equals(Entity.InvoiceHeaderId, value))
                {
                    Entity.InvoiceHeaderId = value;
                    RaisePropertyChanged(() => InvoiceHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceLookupResponse.InvoiceNumber"/>
        /// </summary>
        public string InvoiceNumber
        {
            get { return Entity?.InvoiceNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceNumber, value))
                {
                    Entity.InvoiceNumber = value;
                    RaisePropertyChanged(() => InvoiceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceLookupResponse.VoucherNumber"/>
        /// </summary>
        public string VoucherNumber
        {
            get { return Entity != null ? Entity.VoucherNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoucherNumber, value))
                {
                    Entity.VoucherNumber = value;
                    RaisePropertyChanged(() => VoucherNumber);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
