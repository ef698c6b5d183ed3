/*
 * Exposes static properties that bindings can use to obtain view models and parameter transforms
 * from the Unity container. The container is fetched from the service locator on first use and
 * then cached. Every property read resolves its type again, so whether two reads share an instance
 * depends on how that type is registered. The static constructor registers design-time services
 * before any member is used.
 */
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Start;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;
using EvraTo.Framework.Crew.ViewModel.Start.Contract;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;
using EvraTo.Framework.Crew.ViewModel.Start.Mobilisation.CentralizedRequests;
using EvraTo.Framework.Crew.ViewModel.Start.Propose;
using EvraTo.Framework.Crew.ViewModel.Start.Recruitment;
using EvraTo.Framework.Crew.ViewModel.Start.SalaryTransferLetterMaintainer;
using EvraTo.Framework.Crew.ViewModel.Start.TaskManager;

namespace EvraTo.Framework.Crew.ViewModel
{
    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// </summary>
    public static class ViewModelLocator
    {
        #region Container
        /// <summary>
        /// Null until the first property read; the service locator must be configured by then,
        /// because its container is cached here and never fetched again.
        /// </summary>
        private static IUnityContainer _container;
        private static IUnityContainer Container
        {
            get
            {
                // Initialize only if not initialized
                return (_container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>()));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Runs once, before the first access to any static member of this class, and so before the
        /// container is first fetched.
        /// </summary>
        static ViewModelLocator()
        {
            //Registers Design Time Services - Only Applicable for Design Time.
            ServiceRegistry.RegisterDesignTimeServices();
        }
        #endregion

        #region ViewModels
        /// <summary>
        /// Each getter calls Resolve on every read rather than keeping the result, so a binding
        /// that reads a property twice gets one instance or two depending on the type's lifetime
        /// registration.
        /// </summary>
        public static StartViewModel Start { get { return Container.Resolve<StartViewModel>(); } }
        public static CrewBioDataMainViewModel Home { get { return Container.Resolve<CrewBioDataMainViewModel>(); } }
        public static CrewSearchViewModel CrewSearch { get { return Container.Resolve<CrewSearchViewModel>(); } }
        public static CrewWorkingListItemsViewModel CrewWorkingList { get { return Container.Resolve<CrewWorkingListItemsViewModel>(); } }
        public static BioDataMainViewModel BioDataMainView { get { return Container.Resolve<BioDataMainViewModel>(); } }
        public static BioDataNavItemViewModel BioDataNavItem { get { return Container.Resolve<BioDataNavItemViewModel>(); } }
        public static CrewListStartViewModel CrewListStartView { get { return Container.Resolve<CrewListStartViewModel>(); } }
        public static ProposeViewModel ProposeStartView { get { return Container.Resolve<ProposeViewModel>(); } }
        public static LineUpStartViewModel LineUpStartView { get { return Container.Resolve<LineUpStartViewModel>(); } }
        public static LineUpNavItemViewModel LineUpNavItemView { get { return Container.Resolve<LineUpNavItemViewModel>(); } }
        public static CrewContractViewModel CrewContractView { get { return Container.Resolve<CrewContractViewModel>(); } }
        public static TaskManagerStartViewModel TaskManagerStartView { get { return Container.Resolve<TaskManagerStartViewModel>(); } }
        public static NANManagerViewModel NANManagerView { get { return Container.Resolve<NANManagerViewModel>(); } }
        public static RecruitmentRequestListStartViewModel RecruitmentRequestListStartView { get { return Container.Resolve<RecruitmentRequestListStartViewModel>(); } }
        public static SalaryTransferLetterMaintainerStartViewModel SalaryTransferLetterMaintainerStartView { get { return Container.Resolve<SalaryTransferLetterMaintainerStartViewModel>(); } }
        public static CentralizedRequestsStartViewModel CentralizedRequestsStartViewModel { get { return Container.Resolve<CentralizedRequestsStartViewModel>(); } }
        #endregion

        /// <summary>
        /// The parameter transforms are resolved the same way, on every read.
        /// </summary>
        public static ParameterTransform ParameterTransform { get { return Container.Resolve<ParameterTransform>(); } }
        public static CrewListParameterTransform CrewListParameterTransform { get { return Container.Resolve<CrewListParameterTransform>(); } }
    }
}
