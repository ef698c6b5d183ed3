/*
 * Gives offset invoice and credit note rows their own type while reusing all behaviour of
 * InvoicesAndCreditNoteViewModel. Its single constructor passes the entity, navigation context and
 * selection callback straight through, and nothing is added or overridden.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    using System;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;

    /// <summary>
    /// Supplier OffSet InvoiceList
    /// </summary>
    /// <seealso cref="EvraTo.Framework.AccountsPayable.ViewModel.Data.InvoicesAndCreditNoteViewModel" />
    public class OffSetInvoiceCreditNoteViewModel : InvoicesAndCreditNoteViewModel
    {
        /// <summary>
        /// Only this three-argument constructor is declared, so unlike its base class this type
        /// cannot be created without arguments.
        /// </summary>
        public OffSetInvoiceCreditNoteViewModel(AccountsPayableInvoice entity, INavigationContext context, Action<AccountsPayableInvoiceViewModel> selectionChangeAction) :
            base(entity, context, selectionChangeAction)
        { }
    }
}
