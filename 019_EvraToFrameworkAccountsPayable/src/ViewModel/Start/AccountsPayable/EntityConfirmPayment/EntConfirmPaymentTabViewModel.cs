/*
 * Hosts an entity confirm-payment screen with two sub-tabs inside a tab collection and picks which
 * sub-tab opens for a given invoice. One sub-tab is built with flags true,true and the other with
 * false,false. Initialise must run before Refresh, because it creates both sub-tabs and the Items
 * collection that Refresh uses. Refresh passes the current parameter down to the collection, then
 * selects one sub-tab and hands it the invoice, based on the invoice's payment method and type.
 * Cleanup tears down the collection, the invoice reference and both sub-tabs, then runs the base
 * cleanup.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.EntityConfirmPayment.EntityConfirmPaymentSubTab;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.EntityConfirmPayment
{
    public class EntConfirmPaymentTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        private EntConfirmPaymentTypeTabViewModel _confirmPaymentManualTab;

        private EntConfirmPaymentTypeTabViewModel _confirmPaymentElectronicTab;

        /// <summary>
        /// Invoice to open the screen on; it is read only in Refresh, so it must be set before
        /// Refresh for it to take effect.
        /// </summary>
        private AccountsPayableInvoice _defaultSelectedInvoice;

        private INavigationChildCollection _items;

        public AccountsPayableInvoice DefaultSelectedInvoice
        {
            get
            {
                return _defaultSelectedInvoice;
            }
            set
            {
                Set(() => DefaultSelectedInvoice, ref _defaultSelectedInvoice, value);
            }
        }

        public INavigationChildCollection Items
        {
            get
            {
                return _items;
            }

            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public EntConfirmPaymentTabViewModel(INavigationContext context)
            : base(context, "CONFIRM PAYMENT", false)
        {
        }

        /// <summary>
        /// Parameterless constructor for the designer: it uses a design-time navigation context and
        /// builds sample sub-tabs only in design mode, so at run time Items stays null until
        /// Initialise.
        /// </summary>
        public EntConfirmPaymentTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "ENTITY CONFIRM PAYMENT", false)
        {
            if (IsInDesignMode)
            {
                Items = new TabCollectionViewModel(
                    NavigationContext,
                    new EntConfirmPaymentTypeTabViewModel(NavigationContext, true, true),
                    new EntConfirmPaymentTypeTabViewModel(NavigationContext, false, false)
                );
            }
        }

        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            Items.Refresh(Parameter);
            // A Bank-method invoice whose payment type is not Electronic opens the first sub-tab;
            // when DefaultSelectedInvoice is null neither branch runs and the current tab
            // selection is kept.
            if (DefaultSelectedInvoice != null && DefaultSelectedInvoice.InvoicePaymentMethod == EnumsHelper.GetKeyValue(AccountsPaymentMethod.Bank).ToString() &&
                DefaultSelectedInvoice.InvoicePaymentType != EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.Electronic).ToString())
            {
                _confirmPaymentManualTab.IsSelected = true;
                _confirmPaymentManualTab.DefaultSelectedInvoice = DefaultSelectedInvoice;
            }
            else if (DefaultSelectedInvoice != null && DefaultSelectedInvoice.InvoicePaymentMethod == EnumsHelper.GetKeyValue(AccountsPaymentMethod.Cash).ToString() &&
                DefaultSelectedInvoice.InvoicePaymentType == EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.Electronic).ToString())
            {
                // Only an invoice with the Cash method and the Electronic type reaches here; any
                // other combination, such as Bank with Electronic, selects no sub-tab.
                _confirmPaymentElectronicTab.IsSelected = true;
                _confirmPaymentElectronicTab.DefaultSelectedInvoice = DefaultSelectedInvoice;
            }
        }

        public override void Initialise()
        {
            // The sub-tabs are kept in fields as well as in Items so that Refresh can select them
            // and pass them the invoice directly.
            _confirmPaymentManualTab = new EntConfirmPaymentTypeTabViewModel(NavigationContext, true, true);
            _confirmPaymentElectronicTab = new EntConfirmPaymentTypeTabViewModel(NavigationContext, false, false);
            Items = new TabCollectionViewModel(
                    NavigationContext,
                    _confirmPaymentManualTab,
                    _confirmPaymentElectronicTab
                );
            // Base initialisation runs last, after Items has been assigned.
            base.Initialise();
        }

        public override void Cleanup()
        {
            // The null checks let each step be skipped when Initialise never created that object.
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (DefaultSelectedInvoice != null)
            {
                DefaultSelectedInvoice = null;
            }

            if (_confirmPaymentManualTab != null)
            {
                _confirmPaymentManualTab.Cleanup();
                _confirmPaymentManualTab = null;
            }

            if (_confirmPaymentElectronicTab != null)
            {
                _confirmPaymentElectronicTab.Cleanup();
                _confirmPaymentElectronicTab = null;
            }

            base.Cleanup();
        }
    }
}
