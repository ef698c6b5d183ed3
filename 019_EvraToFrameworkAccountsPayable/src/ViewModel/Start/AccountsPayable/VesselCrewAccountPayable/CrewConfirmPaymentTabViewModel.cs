/*
 * Hosts the crew confirm-payment screen as two child tabs, manual and electronic. Both are
 * CrewConfirmPaymentTypeTabViewModel instances built with different flag pairs. Initialise creates
 * the two tabs and wraps them in a TabCollectionViewModel exposed through Items. Refresh
 * dereferences Items and both tab fields, so Initialise must run first. Refresh passes the
 * Parameter property down to the collection, then, if DefaultSelectedInvoice is set, selects the
 * tab that fits that invoice and hands it the invoice. Cleanup releases the collection and both
 * tabs.
 */
using GalaSoft.MvvmLight;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{
    public class CrewConfirmPaymentTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Held as fields so Refresh can select a specific tab; these same instances are the ones
        /// placed in Items.
        /// </summary>
        CrewConfirmPaymentTypeTabViewModel _confirmPaymentManualTab;
        CrewConfirmPaymentTypeTabViewModel _confirmPaymentElectronicTab;

        /// <summary>
        /// Set by the caller before Refresh; while it is null, Refresh leaves tab selection as it
        /// was.
        /// </summary>
        public AccountsPayableInvoice DefaultSelectedInvoice = null;
        INavigationChildCollection _items;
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

        public CrewConfirmPaymentTabViewModel(INavigationContext context)
            : base(context, "CREW CONFIRM PAYMENT", false)
        {
        }

        /// <summary>
        /// Parameterless constructor fills Items only in design mode; at runtime Items stays null
        /// until Initialise runs.
        /// </summary>
        public CrewConfirmPaymentTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "CREW CONFIRM PAYMENT", false)
        {
            if (IsInDesignMode)
            {
                Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] {
                    new CrewConfirmPaymentTypeTabViewModel(NavigationContext,true, true),
                    new CrewConfirmPaymentTypeTabViewModel(NavigationContext,false, false)
                });
            }
        }
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            Items.Refresh(Parameter);

            if (DefaultSelectedInvoice != null)
            {
                // The invoice stores method and type as strings, so each enum value goes through
                // EnumsHelper.GetKeyValue and ToString before comparing. A Swift method with any
                // type other than Electronic selects the manual tab.
                if (DefaultSelectedInvoice.InvoicePaymentMethod == EnumsHelper.GetKeyValue<AccountsPaymentMethod>(AccountsPaymentMethod.Swift).ToString() &&
                    DefaultSelectedInvoice.InvoicePaymentType != EnumsHelper.GetKeyValue<InvoicePaymentTypeEnum>(InvoicePaymentTypeEnum.Electronic).ToString())
                {
                    _confirmPaymentManualTab.IsSelected = true;
                    _confirmPaymentManualTab.DefaultSelectedInvoice = DefaultSelectedInvoice;
                }
                else if (DefaultSelectedInvoice.InvoicePaymentMethod == EnumsHelper.GetKeyValue<AccountsPaymentMethod>(AccountsPaymentMethod.Electronic).ToString() &&
                DefaultSelectedInvoice.InvoicePaymentType == EnumsHelper.GetKeyValue<InvoicePaymentTypeEnum>(InvoicePaymentTypeEnum.Electronic).ToString())
                {
                    // Only an Electronic method paired with an Electronic type selects this tab;
                    // every other combination selects neither tab.
                    _confirmPaymentElectronicTab.IsSelected = true;
                    _confirmPaymentElectronicTab.DefaultSelectedInvoice = DefaultSelectedInvoice;
                }
            }
        }

        public override void Initialise()
        {
            _confirmPaymentManualTab = new CrewConfirmPaymentTypeTabViewModel(NavigationContext, true, true);
            _confirmPaymentElectronicTab = new CrewConfirmPaymentTypeTabViewModel(NavigationContext, false, false);

            // Array order gives tab order: manual first, electronic second.
            Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] {
                _confirmPaymentManualTab,
                _confirmPaymentElectronicTab
                });

            base.Initialise();
        }

        public override void Cleanup()
        {
            // Each step is null-checked, so Cleanup can run before Initialise or more than once.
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
