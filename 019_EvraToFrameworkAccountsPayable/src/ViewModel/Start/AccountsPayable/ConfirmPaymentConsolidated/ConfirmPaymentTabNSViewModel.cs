/*
 * Hosts a confirm-payment tab whose Items collection holds two ConfirmPaymentTypeTabNSViewModel
 * sub-tabs: the first is built with both flags true, the second with both false, and both get the
 * company type given to the constructor. Initialise must run before Refresh, since Refresh uses
 * Items and both sub-tab fields. Refresh passes Parameter on to Items. Then, if
 * DefaultSelectedInvoice is set, it selects one sub-tab by the invoice's payment method and type
 * and hands that sub-tab the invoice. Cleanup releases the collection, the invoice and both
 * sub-tabs.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated.ConfirmPaymentSubTabConsolidated;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated
{
    public class ConfirmPaymentTabNSViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Set by callers before Refresh; when it is null, Refresh leaves the sub-tab selection as
        /// it is.
        /// </summary>
        public AccountsPayableInvoice DefaultSelectedInvoice;
        /// <summary>
        /// Kept alongside Items so Refresh can select and seed a specific sub-tab; both fields are
        /// created in Initialise.
        /// </summary>
        private ConfirmPaymentTypeTabNSViewModel _confirmPaymentTypeTabManual;
        private ConfirmPaymentTypeTabNSViewModel _confirmPaymentTypeTabElectronic;

        #region Properties

        private INavigationChildCollection _items;
        /// <summary>
        /// Gets the _items property.
        /// </summary>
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

        /// <summary>
        /// Passed to each sub-tab's constructor; it stays at its default value in the parameterless
        /// constructor.
        /// </summary>
        private VesselEntityType _coyType;

        #endregion

        #region Constructors

        public ConfirmPaymentTabNSViewModel(INavigationContext context, VesselEntityType coyType)
            : base(context, "CONFIRM PAYMENT", false)
        {
            _coyType = coyType;
        }

        /// <summary>
        /// Items is filled only in design mode, with sub-tabs built from the default _coyType.
        /// </summary>
        public ConfirmPaymentTabNSViewModel()
            : base(NavigationContext.DesignContext(), "CONFIRM PAYMENT", false)
        {
            if (IsInDesignMode)
            {
                Items = new TabCollectionViewModel(
                    NavigationContext,
                    new ConfirmPaymentTypeTabNSViewModel(NavigationContext, true, true, _coyType),
                    new ConfirmPaymentTypeTabNSViewModel(NavigationContext, false, false, _coyType));
            }
        }

        #endregion

        #region Public Methods

        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // Items and the sub-tab fields are null until Initialise has run.
            Items.Refresh(Parameter);

            if (DefaultSelectedInvoice != null)
            {
                // Method and type are compared as key-value strings. Leave with any type except
                // ManualGRN picks the first sub-tab, and Transfer with ManualGRN picks the second.
                // Any other pairing selects neither.
                if (DefaultSelectedInvoice.InvoicePaymentMethod == AccountsPaymentMethod.Leave.GetKeyValue().ToString() && DefaultSelectedInvoice.InvoicePaymentType != InvoicePaymentTypeEnum.ManualGRN.GetKeyValue().ToString())
                {
                    _confirmPaymentTypeTabManual.IsSelected = true;
                    _confirmPaymentTypeTabManual.DefaultSelectedInvoice = DefaultSelectedInvoice;
                }
                else if (DefaultSelectedInvoice.InvoicePaymentMethod == AccountsPaymentMethod.Transfer.GetKeyValue().ToString() && DefaultSelectedInvoice.InvoicePaymentType == InvoicePaymentTypeEnum.ManualGRN.GetKeyValue().ToString())
                {
                    _confirmPaymentTypeTabElectronic.IsSelected = true;
                    _confirmPaymentTypeTabElectronic.DefaultSelectedInvoice = DefaultSelectedInvoice;
                }
            }
        }

        public override void Initialise()
        {
            // Items lists the sub-tabs in this order, first the true-flag tab, then the false-flag
            // tab.
            _confirmPaymentTypeTabManual = new ConfirmPaymentTypeTabNSViewModel(NavigationContext, true, true, _coyType);
            _confirmPaymentTypeTabElectronic = new ConfirmPaymentTypeTabNSViewModel(NavigationContext, false, false, _coyType);

            Items = new TabCollectionViewModel(NavigationContext,
                _confirmPaymentTypeTabManual,
                _confirmPaymentTypeTabElectronic
                );

            // The base initialisation runs only after Items has been assigned.
            base.Initialise();
        }

        public override void Cleanup()
        {
            // Each member is cleaned up and then set to null, so a second Cleanup call skips
            // anything already released.
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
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
