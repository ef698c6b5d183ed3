/*
 * Hosts the matched-payments tab for the selected accounting company. Refresh lazily creates one
 * NSARMatchedInvoiceScrollCollection, copies the company id, type and inactive flag from the
 * preview wrapper into it, and reloads it. The refresh callback given to the constructor is handed
 * to the collection, which calls it after a successful unmatch.
 */
namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountReceivableConsolidated.MatchPayment
{
    using System;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;

    public class NSARMatchedInvoicesTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Passed to the collection when it is first created; the design-time constructor leaves it
        /// null.
        /// </summary>
        private Action _refresh;
        private NSARMatchedInvoiceScrollCollection _matchedInvoices;

        public NSARMatchedInvoiceScrollCollection MatchedInvoices { get => _matchedInvoices; set => Set(() => MatchedInvoices, ref _matchedInvoices, value); }

        #region Constructors

        public NSARMatchedInvoicesTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "MATCHED PAYMENTS", false)
        { }

        public NSARMatchedInvoicesTabViewModel(INavigationContext context, Action refresh)
            : base(context, "MATCHED PAYMENTS", false, false)
        {
            _refresh = refresh;
        }

        #endregion

        #region Methods

        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (MatchedInvoices == null)
            {
                // Created once and reused; later refreshes only update its request and flags.
                MatchedInvoices = new NSARMatchedInvoiceScrollCollection(NavigationContext, _refresh);
            }

            if (parameter != null)
            {
                if (MatchedInvoices.Request == null)
                {
                    MatchedInvoices.Request = new MatchEntityARSearchRequestViewModel(NavigationContext, false);
                }

                MatchedInvoices.Request.AccountingCompanyId = parameter.AccountingCompanyId;

                MatchedInvoices.AccountingCompanyType = parameter.AccountingCompanyType;
                // Copied on each refresh so the Unmatch command follows the current company's
                // state.
                MatchedInvoices.IsCoyInactive = parameter.IsCoyInactive;
            }

            if (MatchedInvoices != null)
            {
                // Reloads even when parameter is null, keeping the previous company id.
                MatchedInvoices.Refresh();
            }
        }

        public override void Cleanup()
        {
            if (_matchedInvoices != null)
            {
                _matchedInvoices.Cleanup();
                _matchedInvoices = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
