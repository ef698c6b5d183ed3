/*
 * Builds a "CONFIRM PAYMENT" tab whose content is a collection of two child tabs of the same type,
 * one created with both flags true and one with both false. Initialise creates the children and
 * the collection that Refresh later forwards to, so it must run before Refresh. Cleanup tears down
 * the collection, then each child tab, and only then the base class. The parameterless constructor
 * gives a design-time instance with the same pair of children.
 */
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureConfirmForPayment.PostFixtureConfirmPaymentSubTab;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureConfirmForPayment
{
    public class PostFixtureConfirmPaymentTabViewModel : TabItemViewModel<VesselFilterItem>
    {
        //
        // Public Fields.
        //

        public AccountsPayableInvoice DefaultSelectedInvoice = null;

        //
        // Private Fields.
        //

        private PostFixtureConfirmPaymentTypeTabViewModel _confirmPaymentTypeTabInvoices;
        private PostFixtureConfirmPaymentTypeTabViewModel _confirmPaymentTypeTabAgentsPayment;

        //
        // Public Methods.
        //

        public PostFixtureConfirmPaymentTabViewModel(EvraTo.Framework.Common.Services.INavigationContext context) : base(context, "CONFIRM PAYMENT"){ }

        /// <summary>
        /// Uses a design navigation context and fills Items only in design mode, so outside the
        /// designer an instance made this way has no children until Initialise runs.
        /// </summary>
        public PostFixtureConfirmPaymentTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "CONFIRM PAYMENT")
        {
            if (IsInDesignMode)
            {
                Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] { new PostFixtureConfirmPaymentTypeTabViewModel(NavigationContext, true, true), new PostFixtureConfirmPaymentTypeTabViewModel(NavigationContext, false, false) });
            }
        }
        
        public override void Refresh(VesselFilterItem parameter)
        {
            // Passes the tab's Parameter property, not the method argument, to the child
            // collection's Refresh.
            Items.Refresh(Parameter);
        }

        public override void Initialise()
        {
            _confirmPaymentTypeTabInvoices = new PostFixtureConfirmPaymentTypeTabViewModel(NavigationContext, true, true);
            _confirmPaymentTypeTabAgentsPayment = new PostFixtureConfirmPaymentTypeTabViewModel(NavigationContext, false, false);
                        
            // _confirmPaymentTypeTabInvoices is placed first and
            // _confirmPaymentTypeTabAgentsPayment second; the fields keep their own references so
            // Cleanup can still reach each child after the collection is dropped.
            Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] { _confirmPaymentTypeTabInvoices, _confirmPaymentTypeTabAgentsPayment });

            // Runs after Items is assigned, so any base logic that reads Items finds it populated.
            base.Initialise();
        }
        
        public override void Cleanup()
        {
            if (_items != null)
            {
                // The collection is cleaned and then nulled before the child tabs are handled.
                _items.Cleanup();
                _items = null;
            }

            if (DefaultSelectedInvoice != null)
            {
                DefaultSelectedInvoice = null;
            }

            if (_confirmPaymentTypeTabInvoices != null)
            {
                // Each child tab is also cleaned through its own field and then dropped.
                _confirmPaymentTypeTabInvoices.Cleanup();
                _confirmPaymentTypeTabInvoices = null;
            }

            if (_confirmPaymentTypeTabAgentsPayment != null)
            {
                _confirmPaymentTypeTabAgentsPayment.Cleanup();
                _confirmPaymentTypeTabAgentsPayment = null;
            }

            // Base cleanup runs last, after every reference held here has been released.
            base.Cleanup();
        }

        //
        // Private Fields.
        //

        private INavigationChildCollection _items;
        private VesselEntityType _coyType;

        //
        // Public Properties.
        //

        public INavigationChildCollection Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }
    }
}
