/*
 * Invoice row view model for the available-for-process list. It adds no members of its own and
 * passes everything to InvoicesAndCreditNoteViewModel.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    public class AvailableForProcessViewModel : InvoicesAndCreditNoteViewModel
    {

        /// <summary>
        /// Hands the invoice, the navigation context and the callback run when the row's selection
        /// changes straight to the base constructor.
        /// </summary>
        public AvailableForProcessViewModel(AccountsPayableInvoice entity, INavigationContext context, Action<AccountsPayableInvoiceViewModel> selectionChangeAction)
            : base(entity, context, selectionChangeAction)
        {
        }

        /// <summary>
        /// Parameterless form that leaves the base in its default state.
        /// </summary>
        public AvailableForProcessViewModel()
        {
        }


    }
}
