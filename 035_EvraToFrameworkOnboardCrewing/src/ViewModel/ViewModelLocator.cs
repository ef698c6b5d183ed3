/*
 * Exposes the module's view models as static properties, each resolved from the Unity container on
 * every read. The container itself is fetched from ServiceLocator.Current on first use and cached,
 * so the service locator must be set before any property is read. Whether a read returns a new or
 * a shared instance depends on how each type is registered in the container.
 */
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CashAccount;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.SlopchestAccount;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.WelfareAccount;
using EvraTo.Framework.OnboardCrewing.ViewModel.Allotments;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.VesselCashAccount;

namespace EvraTo.Framework.OnboardCrewing.ViewModel
{
    /// <summary>
    /// Two properties are named differently from the types they return: FleetOverview gives
    /// OnboardCrewingLandingPageViewModel and CashAccountHeaderNavigationView gives
    /// VesselCashAccountNavigationViewModel.
    /// </summary>
    public static class ViewModelLocator
    {
        ////<summary>
        ///  Gets the Start property .
        ///</summary> 
        public static OnboardCrewingStartViewModel Start => Container.Resolve<OnboardCrewingStartViewModel>();

        ////<summary>
        ///  Gets the CrewManagementNavigationView property .
        ///</summary> 
        public static CrewManagementNavigationViewModel CrewManagementNavigationView => Container.Resolve<CrewManagementNavigationViewModel>();

        ////<summary>
        ///  Gets the CashAccountNavigationView property .
        ///</summary> 
        public static CashAccountNavigationViewModel CashAccountNavigationView => Container.Resolve<CashAccountNavigationViewModel>();

        ////<summary>
        ///  Gets the CrewEarningDeductionNavigationView property .
        ///</summary> 
        public static CrewEarningDeductionNavigationViewModel CrewEarningDeductionNavigationView => Container.Resolve<CrewEarningDeductionNavigationViewModel>();

        ////<summary>
        ///  Gets the SlopchestAccountNavigationView property .
        ///</summary> 
        public static SlopchestAccountNavigationViewModel SlopchestAccountNavigationView => Container.Resolve<SlopchestAccountNavigationViewModel>();

        ////<summary>
        ///  Gets the WelfareAccountNavigationView property .
        ///</summary> 
        public static WelfareAccountNavigationViewModel WelfareAccountNavigationView => Container.Resolve<WelfareAccountNavigationViewModel>();

        ////<summary>
        ///  Gets the AllotmentsNavigationView property .
        ///</summary> 
        public static AllotmentsNavigationViewModel AllotmentsNavigationView => Container.Resolve<AllotmentsNavigationViewModel>();

        ////<summary>
        ///  Gets the FleetOverview property .
        ///</summary> 
        public static OnboardCrewingLandingPageViewModel FleetOverview => Container.Resolve<OnboardCrewingLandingPageViewModel>();

        ////<summary>
        ///  Gets the CashAccountHeaderNavigationView property .
        ///</summary> 
        public static VesselCashAccountNavigationViewModel CashAccountHeaderNavigationView => Container.Resolve<VesselCashAccountNavigationViewModel>();


        #region Boilerplate

        /// <summary>
        /// Stays null until Container is first read.
        /// </summary>
        private static IUnityContainer _container;
        /// <summary>
        /// Resolves the container once, and later reads reuse the cached instance; if no property
        /// is ever read, nothing is resolved.
        /// </summary>
        private static IUnityContainer Container => _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());

        #endregion
    }
}
