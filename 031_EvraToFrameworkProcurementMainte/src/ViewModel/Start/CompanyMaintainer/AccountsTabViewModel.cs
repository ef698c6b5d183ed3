/*
 * Presents an accounts tab whose content is a tab collection of three child view models (bank
 * details, payment terms and billing company), all sharing this tab's navigation context. The
 * collection is built on first access to Items. Refresh forwards its string parameter to that
 * collection, and Cleanup cleans it up and drops it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Accounts;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class AccountsTabViewModel : TabItemViewModel<string>
    {
        #region Private Fields
        private INavigationChildCollection _items;
        #endregion

        #region Public Properties

        public INavigationChildCollection Items
        {
            // Built on first read and cached. After Cleanup sets the field to null, the next read
            // builds a fresh set of child tabs.
            get { return _items ?? (_items = GetChildItems()); }
        }

        #endregion

        #region Constructor

        public AccountsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "ACCOUNTS", false)
        {

        }


        #endregion
        public override void Refresh(string parameter)
        {
            if (Items != null)
            {
                Items.Refresh(parameter);
            }
        }

        #region Private Methods

        private INavigationChildCollection GetChildItems()
        {
            var items = new List<TabItemViewModel>();

            items.Add(new BankDetailsViewModel(NavigationContext));
            items.Add(new PaymentTermsViewModel(NavigationContext));
            items.Add(new BillingCompanyViewModel(NavigationContext));

            // The array hands the children to the tab collection in the order they were added:
            // bank details, payment terms, billing company.
            return new TabCollectionViewModel(NavigationContext, items.ToArray());
        }

        #endregion

        #region Memory Management

        public override void Cleanup()
        {
            if (_items != null)
            {
                // The children are cleaned up before the reference is dropped, and the base tab
                // then cleans up its own state.
                _items.Cleanup();
                _items = null;
            }

            base.Cleanup();
        }

        #endregion

    }
}
