/*
 * Builds the "FINALISE PAYMENT" tab, which holds two sub-tabs of the same type in a tab
 * collection: one built with both flags true and one with both false. Initialise creates both
 * sub-tabs and the collection. Refresh passes the refresh to the collection and, when
 * SelectedInvoice is set, selects the matching sub-tab and gives it the invoice as its default.
 * Cleanup releases the collection, clears the invoice and cleans up both sub-tabs before the base
 * cleanup. Initialise must run before Refresh, because the fields start out null.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisation.AwaitingFinalisationSubTab;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisation
{
    public class AwaitingFinalisationTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Variable
        /// <summary>
        /// Assigned from outside before Refresh. When it is null, Refresh only refreshes the
        /// collection and leaves the sub-tab selection as it was.
        /// </summary>
        public AccountsPayableInvoice SelectedInvoice;

        /// <summary>
        /// Created in Initialise and also placed in Items. Refresh selects it for manual invoices
        /// and the next field's tab for electronic ones.
        /// </summary>
        AwaitingFinalisationTabTypeViewModel _awaitingFinalisationTabManual;
        AwaitingFinalisationTabTypeViewModel _awaitingFinalisationTabElectronic;
        #endregion

        #region Binding
        private INavigationChildCollection _items;
        /// <summary>
        /// Writes go through the base Set helper so bound views see the change. Cleanup clears the
        /// backing field directly instead.
        /// </summary>
        public INavigationChildCollection Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        #endregion

        #region Constructor
        public AwaitingFinalisationTabViewModel(INavigationContext context)
            : base(context, "FINALISE PAYMENT", false)
        {

        }

        #region Constructor
        /// <summary>
        /// Parameterless constructor for the designer. In design mode it builds a collection from
        /// fresh sub-tabs, and the two sub-tab fields stay null.
        /// </summary>
        public AwaitingFinalisationTabViewModel()
            : base(NavigationContext.DesignContext(), "FINALISE PAYMENT", false)
        {
            if (this.IsInDesignMode)
            {
                Items = new TabCollectionViewModel(this.NavigationContext, new AwaitingFinalisationTabTypeViewModel(this.NavigationContext, true, true), new AwaitingFinalisationTabTypeViewModel(this.NavigationContext, false, false));

            }

        }
        #endregion


        #endregion

        #region Overrides

        #region Refresh
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // Every sub-tab is refreshed through the collection before one is chosen, so the
            // selected tab already holds current data.
            Items.Refresh(Parameter);

            if (SelectedInvoice != null)
            {
                // Payment method and type are stored as strings, so each enum's key value is
                // converted with ToString before comparing. Only Manual with QUADENIX opens the
                // manual sub-tab.
                if (SelectedInvoice.InvoicePaymentMethod == EnumsHelper.GetKeyValue(AccountsPaymentMethod.Manual).ToString()
                    && SelectedInvoice.InvoicePaymentType == EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.QUADENIX).ToString())
                {
                    _awaitingFinalisationTabManual.IsSelected = true;
                    _awaitingFinalisationTabManual.DefaultSelectedInvoice = SelectedInvoice;
                }
                else if (SelectedInvoice.InvoicePaymentMethod == EnumsHelper.GetKeyValue(AccountsPaymentMethod.Electronic).ToString()
                    && SelectedInvoice.InvoicePaymentType == EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.FILE_TRANSFER).ToString())
                {
                    // Electronic with FILE_TRANSFER selects the electronic sub-tab. Any other
                    // combination of method and type changes no selection.
                    _awaitingFinalisationTabElectronic.IsSelected = true;
                    _awaitingFinalisationTabElectronic.DefaultSelectedInvoice = SelectedInvoice;
                }
            }
        }
        #endregion

        #region Initialise
        public override void Initialise()
        {

            _awaitingFinalisationTabManual = new AwaitingFinalisationTabTypeViewModel(this.NavigationContext, true, true);
            _awaitingFinalisationTabElectronic = new AwaitingFinalisationTabTypeViewModel(this.NavigationContext, false, false);

            Items = new TabCollectionViewModel(this.NavigationContext, _awaitingFinalisationTabManual, _awaitingFinalisationTabElectronic);

            // The base Initialise runs last, after Items and both sub-tabs exist.
            base.Initialise();
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {

            // Each null check lets Cleanup run a second time without throwing, since every
            // reference is cleared after its release.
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

            // The base cleanup runs only after all child view models have been released.
            base.Cleanup();
        }
        #endregion

        #endregion
    }
}
