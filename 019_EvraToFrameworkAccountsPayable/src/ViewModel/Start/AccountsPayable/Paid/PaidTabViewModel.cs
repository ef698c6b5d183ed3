/*
 * Drives the "PAID" tab, which holds a by-payee and a by-pay-run sub-tab and passes the chosen
 * accounting company down to them. Initialise builds the sub-tab collection and picks the starting
 * sub-tab from a flag that SetByPayRunSubTab sets. That call therefore only matters when made
 * before Initialise. Refresh turns the preview wrapper into a menu item, broadcasts any pay run
 * number, and then refreshes Items, so Initialise must already have created Items.
 */
using System.Linq.Expressions;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid
{
    public class PaidTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        public PaidTabViewModel(INavigationContext context) : base(context, "PAID", false)
        {
        }

        /// <summary>
        /// Uses the design-time navigation context, so the tab can be built without a live context.
        /// </summary>
        public PaidTabViewModel() : base(NavigationContext.DesignContext(), "PAID", false)
        {
        }

        private INavigationChildCollection _items;

        public INavigationChildCollection Items
        {
            get
            {
                return this._items;
            }
            set
            {
                this.Set(() => this.Items, ref this._items, value);
            }
        }
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                // Accounting companies of the Company type show their code-and-name text and are
                // flagged as companies. Every other type shows AccountingCompanyDisplay with the
                // flag false.
                AccountingCompanyMenuItem accountingCompanyMenuItem = new AccountingCompanyMenuItem(parameter.AccountingCompanyId, null,
                (parameter.AccountingCompanyType == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountingCompanyType.Company)) ? parameter.CoyAndCoyNameDisplay : parameter.AccountingCompanyDisplay,
                (parameter.AccountingCompanyType == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountingCompanyType.Company)));
                // The number is sent under the "PayRunNumber" token before Items.Refresh, so any
                // receiver has it before the sub-tabs refresh. Blank or whitespace numbers are not
                // sent.
                if (!string.IsNullOrWhiteSpace(parameter.PayrunNumber))
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(parameter.PayrunNumber, "PayRunNumber");
                Items.Refresh(accountingCompanyMenuItem);
            }
        }

        private bool _setByPayRunSubTabSelected;
        public override void Initialise()
        {
            // Decides which sub-tab starts selected. By payee is the default, and by pay run is
            // used only after SetByPayRunSubTab.
            if (_setByPayRunSubTabSelected)
            {
                Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
                {
                    new ByPayeeSubTabViewModel(NavigationContext),
                    new ByPayRunSubTabViewModel(NavigationContext) { IsSelected = true }
                });
            }
            else
            {
                Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
                {
                    new ByPayeeSubTabViewModel(NavigationContext) { IsSelected = true },
                    new ByPayRunSubTabViewModel(NavigationContext)
                });
            }

            base.Initialise();
        }

        public override void Cleanup()
        {
            // Items is null until Initialise, so the check keeps Cleanup valid on a tab that was
            // never initialised.
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            base.Cleanup();
        }

        /// <summary>
        /// Only sets the flag, which is never reset; it takes effect on the next Initialise call.
        /// </summary>
        public void SetByPayRunSubTab()
        {
            _setByPayRunSubTabSelected = true;
        }
    }
}
