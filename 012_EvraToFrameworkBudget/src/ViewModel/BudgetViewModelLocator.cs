using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Budget.ViewModel.Start;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetComparatorOverview;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ManningPerVesselType;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.PortAgencyMaintainer;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.TravelAirfare;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.BudgetAssumption;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.OtherCrewCost;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Seniority;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.GlobalAssumption;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Victualing;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewBudgetCostElement;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewProjectionYears;
using EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets;

namespace EvraTo.Framework.Budget.ViewModel
{
    /// <summary>
    /// View Model Locator class, to access all view models
    /// </summary>
    public static class BudgetViewModelLocator
    {
        /// <summary>
        /// Filled once on first access to Container and reused afterwards. There is no lock, so two
        /// threads reaching it together may both query the service locator; the later assignment
        /// wins.
        /// </summary>
        private static IUnityContainer _container;

        /// <summary>
        /// Unity container to resolve interfaces by datacontext references
        /// </summary>
        private static IUnityContainer Container
        {
            get
            {
                // ServiceLocator.Current must already be set before any view model property is
                // read, otherwise this lookup fails. The static constructor runs first, so the
                // design-time services are registered before this line executes.
                return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());
            }
        }

        /// <summary>
        /// Start view model to access start view
        /// </summary>
        public static BudgetStartViewModel BudgetStart
        {
            // A binding that reads this property again gets the result of a fresh Resolve call,
            // since nothing is cached here.
            get
            {
                // Each property hands over whatever the container gives for the type. Whether
                // screens share one instance or get a new one on every read depends on how the
                // type was registered, not on this class.
                return Container.Resolve<BudgetStartViewModel>();
            }
        }

        /// <summary>
        /// Budget From Option Start view model to access start view
        /// </summary>
        public static BudgetOptionStartViewModel BudgetOptionStart
        {
            get
            {
                // Resolve throws if the container cannot build this type or its dependencies. In a
                // binding that error appears when the screen loads, not at startup.
                return Container.Resolve<BudgetOptionStartViewModel>();
            }
        }

        /// <summary>
        /// Gets the FixedInvoicesStartViewModel instance.
        /// </summary>
        public static FixedInvoicesStartViewModel FixedInvoicesStartViewModel
            => Container.Resolve<FixedInvoicesStartViewModel>();
        /// <summary>
        /// Gets the ManningPerVesselTypeStartViewModel instance.
        /// </summary>
        public static ManningPerVesselTypeStartViewModel ManningPerVesselTypeStartViewModel
            => Container.Resolve<ManningPerVesselTypeStartViewModel>();
        /// <summary>
        /// Gets the CbaWageScaleStartViewModel instance.
        /// </summary>
        public static CbaWageScaleStartViewModel CbaWageScaleStartViewModel
            => Container.Resolve<CbaWageScaleStartViewModel>();
        /// <summary>
        /// Gets the PortAgencyStartViewModel instance.
        /// </summary>
        public static PortAgencyStartViewModel PortAgencyStartViewModel
            => Container.Resolve<PortAgencyStartViewModel>();
        /// <summary>
        /// Gets the TravelAirfareStartViewModel instance.
        /// </summary>
        public static TravelAirfareStartViewModel TravelAirfareStartViewModel
            => Container.Resolve<TravelAirfareStartViewModel>();
        /// <summary>
        /// Gets the BudgetAssumptionStartViewModel instance.
        /// </summary>
        public static BudgetAssumptionStartViewModel BudgetAssumptionStartViewModel
            => Container.Resolve<BudgetAssumptionStartViewModel>();
        /// <summary>
        /// Gets the OtherCrewCostAssumptionStartViewModel instance.
        /// </summary>
        public static OtherCrewCostAssumptionStartViewModel OtherCrewCostStartViewModel
            => Container.Resolve<OtherCrewCostAssumptionStartViewModel>();
        /// <summary>
        /// Gets the SeniorityStartViewModel instance.
        /// </summary>
        public static SeniorityStartViewModel SeniorityStartViewModel
            => Container.Resolve<SeniorityStartViewModel>();
        /// <summary>
        /// Gets the GlobalAssumptionStartViewModel instance.
        /// </summary>
        public static GlobalAssumptionStartViewModel ContractLengthStartViewModel
            => Container.Resolve<GlobalAssumptionStartViewModel>();
        /// <summary>
        /// Gets the GlobalAssumptionStartViewModel instance.
        /// </summary>
        public static GlobalAssumptionStartViewModel GlobalAssumptionStartViewModel
            => Container.Resolve<GlobalAssumptionStartViewModel>();
        /// <summary>
        /// Gets the VictualingStartViewModel instance.
        /// </summary>
        public static VictualingStartViewModel VictualingStartViewModel
            => Container.Resolve<VictualingStartViewModel>();
        /// <summary>
        /// Gets the CrewBudgetCostElementStartViewModel instance.
        /// </summary>
        public static CrewBudgetCostElementStartViewModel CrewBudgetCostElementStartViewModel
            => Container.Resolve<CrewBudgetCostElementStartViewModel>();
        /// <summary>
        /// Gets the CrewProjectionYearItemViewModel instance.
        /// </summary>
        public static CrewProjectionYearItemViewModel CrewProjectionYearItemViewModel
            => Container.Resolve<CrewProjectionYearItemViewModel>();

        /// <summary>
        /// Start view model to access start view of Existing Budgets
        /// </summary>
        public static ExistingBudgetsStartViewModel ExistingBudgetsStartViewModel
        {
            // Resolved on every read like the other properties, so state kept in the returned view
            // model survives only if the container registration reuses the instance.
            get
            {
                return Container.Resolve<ExistingBudgetsStartViewModel>();
            }
        }

        /// <summary>
        /// New Vessel Budget view model to access start view
        /// </summary>
        public static NewVesselBudgetViewModel NewVesselBudgetViewModel
        {
            // Uses the same container as the start page. Its dependencies come from the same
            // registrations.
            get
            {
                return Container.Resolve<NewVesselBudgetViewModel>();
            }
        }

        /// <summary>
        /// Start view model to access start view of Budget Comparator
        /// </summary>
        public static BudgetComparatorStartViewModel BudgetComparatorStartViewModel
        {
            // Follows the same resolve-on-read rule as the other screens.
            get
            {
                return Container.Resolve<BudgetComparatorStartViewModel>();
            }
        }

        /// <summary>
        /// Initializes the <see cref="BudgetViewModelLocator"/> class.
        /// </summary>
        static BudgetViewModelLocator()
        {
            // Runs exactly once per application domain, before the first access to any static
            // member of this class. Moving this registration into a property would make it depend
            // on which screen is opened first.
            ServiceRegistry.RegisterDesignTimeServices();
        }

        /// <summary>
        /// Calculator dialog view model
        /// </summary>
        public static CalculatorDialogViewModel CalculatorDialogViewModel
        {
            // The dialog view model is resolved each time the property is read. Any reuse between
            // openings of the dialog depends on its registration lifetime.
            get
            {
                return Container.Resolve<CalculatorDialogViewModel>();
            }
        }
    }
}
