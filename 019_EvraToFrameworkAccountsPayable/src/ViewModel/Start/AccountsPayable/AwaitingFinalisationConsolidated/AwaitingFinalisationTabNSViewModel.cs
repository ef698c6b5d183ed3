/*
 * Hosts the "FINALISE PAYMENT" tab, which holds two sub-tabs built from the same view model type.
 * The one made with (true, true) is treated as the manual tab, and the one made with (false,
 * false) as the electronic tab. Initialise must run before Refresh, because it creates both
 * sub-tabs and the collection that Refresh uses. On each refresh, a preset SelectedInvoice decides
 * which sub-tab becomes selected and receives that invoice as its default. Cleanup releases the
 * collection, the invoice and both sub-tabs.
 */
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Command;
using System.Windows.Forms;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using System.Windows.Forms.VisualStyles;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisationConsolidated.AwaitingFinalisationSubTabConsolidated;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisationConsolidated
{
    public class AwaitingFinalisationTabNSViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Variables...
        /// <summary>
        /// Set from outside before Refresh and cleared only by Cleanup, so every later Refresh
        /// selects the matching sub-tab again.
        /// </summary>
        public AccountsPayableInvoice SelectedInvoice;

        /// <summary>
        /// Kept in fields as well as in Items so that Refresh can select a sub-tab directly without
        /// searching the collection.
        /// </summary>
        private AwaitingFinalisationTabTypeNSViewModel _awaitingFinalisationTabManual;
        private AwaitingFinalisationTabTypeNSViewModel _awaitingFinalisationTabElectronic;
        #endregion

        #region Properties...
        private INavigationChildCollection _items = null;
        public INavigationChildCollection Items { get { return _items; } set { base.Set(() => Items, ref _items, value); } }
        #endregion

        #region Constructor...
        public AwaitingFinalisationTabNSViewModel(INavigationContext context) : base(context, "FINALISE PAYMENT", false)
        {
        }
        /// <summary>
        /// Parameterless constructor for designers. It fills Items only in design mode, using new
        /// sub-tabs that are not stored in the fields, so the fields stay null on an instance built
        /// this way.
        /// </summary>
        public AwaitingFinalisationTabNSViewModel() : base(Default.NavigationContext.DesignContext(), "FINALISE PAYMENT", false)
        {
            if (this.IsInDesignMode)
            {
                this.Items = new TabCollectionViewModel(this.NavigationContext, new[]
                {
                    new AwaitingFinalisationTabTypeNSViewModel(NavigationContext, true, true),
                    new AwaitingFinalisationTabTypeNSViewModel(NavigationContext, false, false),
                });
            }
        }
        #endregion

        #region Overrides...
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // Passes the tab's Parameter property, not the parameter argument, on to the sub-tab
            // collection. Items is null until Initialise runs.
            Items.Refresh(Parameter);

            if (SelectedInvoice != null)
            {
                // Invoice method and type are stored as strings, so each enum is converted through
                // its key value before the comparison. Only manual one-off and electronic
                // recurring invoices pick a sub-tab; any other pairing, such as manual recurring,
                // leaves the selection as it was.
                if(SelectedInvoice.InvoicePaymentMethod == EnumsHelper.GetKeyValue(AccountsPaymentMethod.Manual).ToString() && SelectedInvoice.InvoicePaymentType == EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.OneOff).ToString())
                {
                    _awaitingFinalisationTabManual.IsSelected = true;
                    _awaitingFinalisationTabManual.DefaultSelectedInvoice = SelectedInvoice;
                }
                else if (SelectedInvoice.InvoicePaymentMethod == EnumsHelper.GetKeyValue(AccountsPaymentMethod.Electronic).ToString() && SelectedInvoice.InvoicePaymentType == EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.Recurring).ToString())
                {
                    _awaitingFinalisationTabElectronic.IsSelected = true;
                    _awaitingFinalisationTabElectronic.DefaultSelectedInvoice = SelectedInvoice;
                }
            }
        }

        public override void Initialise()
        {
            _awaitingFinalisationTabManual = new AwaitingFinalisationTabTypeNSViewModel(NavigationContext, true, true);
            _awaitingFinalisationTabElectronic = new AwaitingFinalisationTabTypeNSViewModel(NavigationContext, false, false);

            this.Items = new TabCollectionViewModel(this.NavigationContext, new[]
            {
                    _awaitingFinalisationTabManual,
                    _awaitingFinalisationTabElectronic,
            });
            base.Initialise();
        }

        public override void Cleanup()
        {
            // Each step checks for null, so Cleanup can run on an instance whose Initialise never
            // ran or that was already cleaned up.
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            if (SelectedInvoice != null)
            {
                SelectedInvoice = null;
            }
            if (_awaitingFinalisationTabManual != null)
            {
                _awaitingFinalisationTabManual.Cleanup();
                _awaitingFinalisationTabManual = null;
            }
            if (_awaitingFinalisationTabElectronic != null)
            {
                _awaitingFinalisationTabElectronic.Cleanup();
                _awaitingFinalisationTabElectronic = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
