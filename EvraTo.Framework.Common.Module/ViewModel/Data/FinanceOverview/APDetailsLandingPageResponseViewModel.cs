/*
 * Wraps an accounts payable overview response as a row of a scrolling list and passes each field
 * through, read-only, from the wrapped entity. The row keeps no state of its own, and its
 * properties raise no change notifications themselves.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.FinanceOverview
{
    /// <summary>
    /// An accounting company's row of the accounts payable overview: how many invoices wait at
    /// each stage (posting, selection for payment, finalising, confirming, discounted).
    /// </summary>
    public class APDetailsLandingPageResponseViewModel : BaseScrollItem<APDetailsLandingPageResponse>
    {
        public APDetailsLandingPageResponseViewModel()
        {
        }

        /// <summary>
        /// Hands the entity and navigation context to the base, which owns the entity that every
        /// property below reads.
        /// </summary>
        public APDetailsLandingPageResponseViewModel(APDetailsLandingPageResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }

        /// <summary>
        /// Text fields read as null while no entity is set.
        /// </summary>
        public string AccountingCompanyId => Entity?.AccountingCompanyId;

        public string Description => Entity?.Description;

        public string CoyCurrency => Entity?.CoyCurrency;

        public string Identifier => Entity?.Identifier;

        /// <summary>
        /// Each stage count reads as 0 while no entity is set, so a row without data shows zero at
        /// every stage instead of failing.
        /// </summary>
        public int AvailableForPostingInvoiceCount => Entity?.AvailableForPostingInvoiceCount ?? 0;

        public int SelectForPaymentInvoiceCount => Entity?.SelectForPaymentInvoiceCount ?? 0;

        public int ConfirmPaymentInvoiceCount => Entity?.ConfirmPaymentInvoiceCount ?? 0;

        public int FinalisePaymentInvoiceCount => Entity?.FinalisePaymentInvoiceCount ?? 0;

        public int DiscountedInvoiceCount => Entity?.DiscountedInvoiceCount ?? 0;
    }
}
