/*
 * Shows the "SELECT FOR PAYMENT" tab for a vessel filter as a collection of two child type tabs,
 * one built with both flags true and one with both false. Initialise builds the two children and
 * wraps them in Items. Refresh hands the tab's Parameter on to that collection. Cleanup releases
 * the collection, the selected invoice and both children before the base cleanup.
 */
using System.Linq.Expressions;

using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureSelectionForPayment.PostFixtureSelectionForPaymentSubTab;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureSelectionForPayment
{
    public class PostFixtureSelectionForPaymentTabViewModel :
          TabItemViewModel<VesselFilterItem>
    {
        /// <summary>
        /// Public field that only Cleanup touches here, clearing it to null.
        /// </summary>
        public AccountsPayableInvoice DefaultSelectedInvoice;

        /// <summary>
        /// The children are kept in fields as well as in Items so that Cleanup can reach them
        /// directly; they are null until Initialise runs.
        /// </summary>
        private PostFixtureSelectionForPaymentTypeTabViewModel _selectForPaymentTypeTabInvoices;
        private PostFixtureSelectionForPaymentTypeTabViewModel _selectForPaymentTypeTabAgentsPayment;


        #region  REFRESHABLE ITEM

        #region Collection Property

        private INavigationChildCollection _items;

        /// <summary>
        /// Gets the select for payment items by tab
        /// </summary>
        public INavigationChildCollection Items
        {
            get
            {
                return _items;
            }
            set
            {
                // Set stores the new collection and raises change notification for Items, so a
                // bound view sees the collection built later in Initialise.
                Set(() => Items, ref _items, value);
            }
        }


        private VesselEntityType _coyType;



        #endregion


        /// <summary>
        /// Leaves Items null, so Initialise must run before Refresh or Refresh would throw on the
        /// null collection.
        /// </summary>
        public PostFixtureSelectionForPaymentTabViewModel(
            INavigationContext context)
            : base(context, "SELECT FOR PAYMENT", false)
        {

        }



        /// <summary>
        /// Design-time constructor that fills Items only in design mode; its children are not
        /// stored in the fields, so Cleanup reaches them only through the collection.
        /// </summary>
        public PostFixtureSelectionForPaymentTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "SELECT FOR PAYMENT", false)
        {
            if (IsInDesignMode)
            {
                Items = new TabCollectionViewModel(NavigationContext,
                    new PostFixtureSelectionForPaymentTypeTabViewModel(NavigationContext, true, true),
                    new PostFixtureSelectionForPaymentTypeTabViewModel(NavigationContext, false, false));
            }
        }
        #endregion

        public override void Refresh(VesselFilterItem parameter)
        {
            // Passes the inherited Parameter property, not the argument, to the tab collection.
            Items.Refresh(Parameter);            
        }

        public override void Initialise()
        {
            _selectForPaymentTypeTabInvoices = new PostFixtureSelectionForPaymentTypeTabViewModel(NavigationContext, true, true);
            _selectForPaymentTypeTabAgentsPayment = new PostFixtureSelectionForPaymentTypeTabViewModel(NavigationContext, false, false);
            Items = new TabCollectionViewModel(NavigationContext,
                _selectForPaymentTypeTabInvoices,
                _selectForPaymentTypeTabAgentsPayment);
            base.Initialise();           
        }

        public override void Cleanup()
        {
            // The collection is cleaned through the MvvmLight ICleanup interface, then the field
            // is cleared directly, which raises no change notification for Items.
            if (_items != null)
            {
                (_items as GalaSoft.MvvmLight.ICleanup).Cleanup();
                _items = null;
            }

            if (DefaultSelectedInvoice != null)
            {
                DefaultSelectedInvoice = null;
            }

            // The null checks let Cleanup run before Initialise or a second time without failing.
            if (_selectForPaymentTypeTabInvoices != null)
            {
                (_selectForPaymentTypeTabInvoices as BaseViewModel).Cleanup();
                _selectForPaymentTypeTabInvoices = null;
            }

            if(_selectForPaymentTypeTabAgentsPayment != null)
            {
                (_selectForPaymentTypeTabAgentsPayment as BaseViewModel).Cleanup();
                _selectForPaymentTypeTabAgentsPayment = null;
            }            

            

            base.Cleanup();
        }
    }
}
