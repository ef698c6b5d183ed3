/*
 * Static locator that hands out the module's view models by resolving them from a Unity container.
 * The container is fetched from the common service locator on first use and cached in a static
 * field; every public property then asks that container for one concrete view model type on each
 * read. Nothing is stored per view model here, so the lifetime and sharing of the returned objects
 * come from the container's registrations.
 */
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountsPayableVessel;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountspayableEntity;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.CrewInvoicesOverview;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.EntityMatchedPayments;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ElectronicPaymentsBatchProcessing;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.FinanceDashboardConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.FinanceSupportDashboard;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.Overview;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PaymentEnquiry;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PaymentEnquiry.CrewPaymentEnquiry;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PaymentEnquiry.EntityPaymentEnquiry;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureInvoices;

namespace EvraTo.Framework.AccountsPayable.ViewModel
{
    /// <summary>
    ///     Locator for viewmodels.
    /// </summary>
    public static class ViewModelLocator
    {
        /// <summary>
        /// Stays null until Container is first read; after that it is never reassigned, so the
        /// locator keeps using the first container it found.
        /// </summary>
        private static IUnityContainer _container;

        private static IUnityContainer Container
        {
            get
            {
                // Lazily looks up the container, which means ServiceLocator.Current must be
                // configured before any property here is read; a later change to the service
                // locator is not seen once this field is set.
                return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());
            }
        }

        /// <summary>
        /// Each getter call runs a fresh Resolve, so reading the property twice gives the same
        /// object only if the container registers that type with a shared lifetime.
        /// </summary>
        public static StartViewModel Start
        {
            get
            {
                // Unity can build concrete classes that were not registered, supplying constructor
                // dependencies from the container; a resolution failure surfaces as an exception
                // from this getter.
                return Container.Resolve<StartViewModel>();
            }
        }

        /// <summary>
        /// Same pattern as Start with no caching here; the property name differs from the type it
        /// returns, so callers refer to the property name, not the type name.
        /// </summary>
        public static AccountsPayableNavigationViewModel AccountsPayableStart
        {
            get
            {
                return Container.Resolve<AccountsPayableNavigationViewModel>();
            }
        }

        public static PostFixtureInvStartViewModel PostFixtureAccountStart
        {
            get
            {
                return Container.Resolve<PostFixtureInvStartViewModel>();
            }
        }

        /// <summary>
        /// Like its neighbours this getter passes no parameters, so any input the view model needs
        /// must come from the container.
        /// </summary>
        public static VesselCrewAccountsPayableNavigationViewModel VesselCrewAccountPayableStart
        {
            get
            {
                return Container.Resolve<VesselCrewAccountsPayableNavigationViewModel>();
            }
        }

        public static CrewFuturePostedNavigationViewModel FuturePostedInvoice
        {
            get
            {
                return Container.Resolve<CrewFuturePostedNavigationViewModel>();
            }
        }

        public static CrewPaymentOnHoldNavigationViewModel PaymentOnHold
        {
            get
            {
                return Container.Resolve<CrewPaymentOnHoldNavigationViewModel>();
            }
        }

        public static AccountsPayableEntityNavigationViewModel AccountsPayableEntityStart
        {
            get
            {
                return Container.Resolve<AccountsPayableEntityNavigationViewModel>();
            }
        }

        public static DeferredInvoicesNavigationViewModel DeferredInvoicePayment
        {
            get
            {
                return Container.Resolve<DeferredInvoicesNavigationViewModel>();
            }
        }

        public static PrePaymentInvoicesNavigationViewModel PrePaymentInvoice
        {
            get
            {
                return Container.Resolve<PrePaymentInvoicesNavigationViewModel>();
            }
        }

        /// <summary>
        /// Each of these getters is independent; resolving one view model creates no other except
        /// through the container's own dependency injection.
        /// </summary>
        public static PaymentEnquiryMainViewModel PaymentEnquiry
        {
            get
            {
                return Container.Resolve<PaymentEnquiryMainViewModel>();
            }
        }

        public static CrewPaymentEnquiryStartViewModel CrewPaymentEnquiry
        {
            get
            {
                return Container.Resolve<CrewPaymentEnquiryStartViewModel>();
            }
        }

        public static EntityPaymentEnquiryMainViewModel EntityPaymentEnquiry
        {
            get
            {
                return Container.Resolve<EntityPaymentEnquiryMainViewModel>();
            }
        }

        public static AccountsPayableOverviewStartViewModel AccountsPayableOverviewStart
        {
            get
            {
                return Container.Resolve<AccountsPayableOverviewStartViewModel>();
            }
        }

        public static ElectronicPaymentsBatchProcessingViewModel ElectronicPaymentsBatchProcessingStart
        {
            get
            {
                return Container.Resolve<ElectronicPaymentsBatchProcessingViewModel>();
            }
        }

        /// <summary>
        /// The entity and non-entity batch processing view models are resolved as separate types
        /// through separate properties.
        /// </summary>
        public static EntityElectronicPaymentsBatchProcessingViewModel EntityElectronicPaymentsBatchProcessingStart
        {
            get
            {
                return Container.Resolve<EntityElectronicPaymentsBatchProcessingViewModel>();
            }
        }

        public static FinanceDashboardConsolidatedStartViewModel FinanceDashboardConsolidated
        {
            get
            {
                return Container.Resolve<FinanceDashboardConsolidatedStartViewModel>();
            }
        }

        public static FinanceSupportDashboardStartViewModel FinanceSupportDashboard
        {
            get
            {
                return Container.Resolve<FinanceSupportDashboardStartViewModel>();
            }
        }

        public static EntityMatchedPaymentsViewModel EntityMatchedPayments
        {
            get
            {
                return Container.Resolve<EntityMatchedPaymentsViewModel>();
            }
        }

        public static CrewInvoicesOverviewStartViewModel CrewInvoicesOverviewStartView
        {
            get
            {
                // A new view model is exposed by adding one more getter of this same Resolve form.
                return Container.Resolve<CrewInvoicesOverviewStartViewModel>();
            }
        }
    }
}
