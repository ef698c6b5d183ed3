/*
 * Hosts the confirm-payment tab for an accounting company as a collection of two payment-type
 * sub-tabs, one built with both flags true and one with both false. Initialise builds both
 * children from the company type given to the constructor and wraps them in a tab collection, so
 * it has to run before Refresh, which dereferences both. Refresh passes the parameter on to the
 * collection and, when a caller has set DefaultSelectedInvoice, selects the sub-tab matching that
 * invoice's payment method and type and hands the invoice to it. Cleanup tears down the collection
 * and both children.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment
{
    #region References

    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Threading;
    using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Module;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    #endregion

    public class ConfirmPaymentTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Set from outside and read only by Refresh; it stays set across refreshes until Cleanup
        /// clears it.
        /// </summary>
        public DataServices.Shared.Contracts.Accounts.AccountsPayableInvoice DefaultSelectedInvoice;           
        #region Variables
        /// <summary>
        /// Same instances that Initialise places in Items, kept so Refresh can select one directly.
        /// </summary>
        private ConfirmPaymentTypeTabViewModel _confirmPaymentTypeTabManual;
        private ConfirmPaymentTypeTabViewModel _confirmPaymentTypeTabElectronic;

        private EvraTo.Framework.Common.Module.Patterns.INavigationChildCollection _items;
        #endregion
        /// <summary>
        /// Passed unchanged to each sub-tab created in Initialise.
        /// </summary>
        private VesselEntityType _coyType;
        #region Properties
        public INavigationChildCollection Items
        {
            get { return this._items; }
            set
            {
                this.Set(() => this.Items, ref this._items, value);
            }
        }
        #endregion

        #region Constructor/Destructor
        /// <summary>
        /// Builds no children; Items and both sub-tabs stay null until Initialise runs.
        /// </summary>
        public ConfirmPaymentTabViewModel(INavigationContext context, VesselEntityType coyType) :
            base(context, "CONFIRM PAYMENT", false)
        {
            _coyType = coyType;
        }

        /// <summary>
        /// Design-time constructor that fills Items only in design mode, leaving the sub-tab fields
        /// null.
        /// </summary>
        public ConfirmPaymentTabViewModel() :
            base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "CONFIRM PAYMENT", false)
        {
            if (this.IsInDesignMode)
			{
                Items = new TabCollectionViewModel(NavigationContext,
                    new ConfirmPaymentTypeTabViewModel(NavigationContext, true, true, _coyType),
                    new ConfirmPaymentTypeTabViewModel(NavigationContext, false, false, _coyType));
			}
        }
        #endregion

        #region Methods
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            Items.Refresh(Parameter);

            if (DefaultSelectedInvoice != null)
            {
                // Check payments whose type is anything but Electronic go to the first sub-tab;
                // enum keys are compared through their string form.
                if (DefaultSelectedInvoice.InvoicePaymentMethod == EnumsHelper.GetKeyValue(AccountsPaymentMethod.Check).ToString() && DefaultSelectedInvoice.InvoicePaymentType != EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.Electronic).ToString())
                {
                    _confirmPaymentTypeTabManual.IsSelected = true;
                    _confirmPaymentTypeTabManual.DefaultSelectedInvoice = DefaultSelectedInvoice;
                }
                else if (DefaultSelectedInvoice.InvoicePaymentMethod == EnumsHelper.GetKeyValue(AccountsPaymentMethod.BankTransfer).ToString() && DefaultSelectedInvoice.InvoicePaymentType == EnumsHelper.GetKeyValue(InvoicePaymentTypeEnum.Electronic).ToString())
                {
                    _confirmPaymentTypeTabElectronic.IsSelected = true;
                    _confirmPaymentTypeTabElectronic.DefaultSelectedInvoice = DefaultSelectedInvoice;
                }
            }


        }

        public override void Initialise()
        {
            // The company type from the constructor is given to both sub-tabs before the
            // collection wraps them.
            _confirmPaymentTypeTabManual = new ConfirmPaymentTypeTabViewModel(NavigationContext, true, true, _coyType);
            _confirmPaymentTypeTabElectronic = new ConfirmPaymentTypeTabViewModel(NavigationContext, false, false, _coyType);
            Items = new TabCollectionViewModel(NavigationContext, _confirmPaymentTypeTabManual,
                _confirmPaymentTypeTabElectronic);

            // Base initialisation runs after Items exists.
            base.Initialise();
        }

        public override void Cleanup()
        {
            // The collection is cleaned first, then the default invoice and each sub-tab are
            // released, with base.Cleanup last.
            if (this._items != null)
            {
                this._items.Cleanup();
                this._items = null;
            }

            if (DefaultSelectedInvoice != null)
            {
                DefaultSelectedInvoice = null;
            }

            if (_confirmPaymentTypeTabManual != null)
            {
                _confirmPaymentTypeTabManual.Cleanup();
                _confirmPaymentTypeTabManual = null;
            }

            if (_confirmPaymentTypeTabElectronic != null)
            {
                _confirmPaymentTypeTabElectronic.Cleanup();
                _confirmPaymentTypeTabElectronic = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
