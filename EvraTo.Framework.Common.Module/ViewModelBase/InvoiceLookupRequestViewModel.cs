/*
 * Holds the search terms of an invoice lookup, accounting company, invoice number, voucher number
 * and a negative-amount flag, as properties over a wrapped request entity. One constructor wraps a
 * request the caller already has; another creates an empty request itself and passes true as the
 * base's third argument, with delete confirmation fixed on. Setters write through to the entity
 * only when one is held and the value differs, then notify and call AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A invoice lookup request, as its views show and edit it.
    /// </summary>
    public class InvoiceLookupRequestViewModel : BaseEntityWrapper<InvoiceLookupRequest>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing request with false as the base's third argument; it also differs from
        /// the new-request constructor in that the caller supplies the entity and may turn delete
        /// confirmation off.
        /// </summary>
        public InvoiceLookupRequestViewModel(InvoiceLookupRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty invoice lookup request; the caller fills it in.
        /// </summary>
        public InvoiceLookupRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new InvoiceLookupRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public InvoiceLookupRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoiceLookupRequest.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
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
        /// <see cref="InvoiceLookupRequest.InvoiceNumber"/>
        /// </summary>
        public string InvoiceNumber
        {
            get { return Entity != null ? Entity.InvoiceNumber : default(string); }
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
        /// <see cref="InvoiceLookupRequest.IsNegativeAmount"/>
        /// </summary>
        public bool IsNegativeAmount
        {
            // False is both the fallback with no entity and a real unset flag, so reading false
            // says nothing about whether an entity is held.
            get { return Entity != null ? Entity.IsNegativeAmount : default(bool); }
            set
            {
                // Toggling true, false, true notifies and calls AddConditionalIsDirty each time;
                // only a repeat of the current value is skipped.
                if (Entity != null && !Equals(Entity.IsNegativeAmount, value))
                {
                    Entity.IsNegativeAmount = value;
                    RaisePropertyChanged(() => IsNegativeAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceLookupRequest.VoucherNumber"/>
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
