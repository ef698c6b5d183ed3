/*
 * Hosts a confirm-payment tab that holds two child tabs, one for manual and one for electronic
 * payment, both built with the entity type given to the constructor. Initialise must run before
 * Refresh, because Refresh calls Items and only Initialise creates that collection. Refresh
 * chooses which child tab is selected from the parameter's payment method, then passes the refresh
 * on to the child collection. Cleanup tears down both child tabs and the collection before the
 * base cleanup.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.DiscountedInvoices
{
    public class DiscountedInvConfirmPaymentViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        private DIConfirmPaymentTypeTabViewModel _confirmPaymentTypeTabManual;
        private DIConfirmPaymentTypeTabViewModel _confirmPaymentTypeTabElectronic;
        private INavigationChildCollection _items;
        /// <summary>
        /// Entity type handed to both child tabs when Initialise builds them; it is fixed at
        /// construction.
        /// </summary>
        private VesselEntityType _coyType;

        public INavigationChildCollection Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        public DiscountedInvConfirmPaymentViewModel(INavigationContext context, VesselEntityType coyType) : base(context, "DISCOUNTED CONFIRM PAYMENT", false)
        {
            _coyType = coyType;
        }

        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // The payment method is compared with the key value of each enum member, and a value
            // that matches neither leaves the current selection unchanged. The null checks cover a
            // Refresh that arrives before Initialise has built the tabs.
            if (parameter.PaymentMtehod == EnumsHelper.GetKeyValue(AccountsPaymentMethod.Manual))
            {
                if (_confirmPaymentTypeTabManual != null)
                    _confirmPaymentTypeTabManual.IsSelected = true;
                if (_confirmPaymentTypeTabElectronic != null)
                    _confirmPaymentTypeTabElectronic.IsSelected = false;
            }
            else if (parameter.PaymentMtehod == EnumsHelper.GetKeyValue(AccountsPaymentMethod.Electronic))
            {
                if (_confirmPaymentTypeTabManual != null)
                    _confirmPaymentTypeTabManual.IsSelected = false;
                if (_confirmPaymentTypeTabElectronic != null)
                    _confirmPaymentTypeTabElectronic.IsSelected = true;
            }

            Items.Refresh(Parameter);
        }

        public override void Initialise()
        {
            // The manual tab is built with both flags true and is listed first in the collection
            // below. The electronic tab is built with both flags false.
            _confirmPaymentTypeTabManual = new DIConfirmPaymentTypeTabViewModel(NavigationContext, true, true, _coyType);
            _confirmPaymentTypeTabElectronic = new DIConfirmPaymentTypeTabViewModel(NavigationContext, false, false, _coyType);

            Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                _confirmPaymentTypeTabManual,
                _confirmPaymentTypeTabElectronic
            });

            base.Initialise();
        }

        public override void Cleanup()
        {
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

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            // Children are cleaned and nulled before the base cleanup runs, so a second Cleanup
            // call finds nothing left to release.
            base.Cleanup();
        }
    }
}
