using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC.Checklist;

namespace EvraTo.Framework.ManagementOfChange.ViewModel
{
    /// <summary>
    /// View Model Locator.
    /// </summary>
    public static class ViewModelLocator
    {
        /// <summary>
        /// Runs once, before the first access to any member, so the transform mapping exists before
        /// anything is resolved.
        /// </summary>
        static ViewModelLocator()
        {
            ServiceRegistry.RegisterDesignTimeServices();
            // Lets consumers asking for the transform interface receive a ParameterTransform.
            Container.RegisterType<ITransform<Task<ManagementOfChangeStartParameter>>, ParameterTransform>();
        }

        /// <summary>
        /// Unity container.
        /// </summary>
        private static IUnityContainer _container;

        private static IUnityContainer Container
        {
            get
            {
                // Fetched from the service locator on first use and cached afterwards. The locator
                // must be configured before any property here is read.
                return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());
            }
        }

        /// <summary>
        /// Gets the Start property which will provide binding for ManagementOfChangeStartView.
        /// </summary>
        public static ManagementOfChangeStartViewModel Start
        {
            // Each read resolves from the container, so it yields a new instance unless the type
            // was registered with another lifetime.
            get { return Container.Resolve<ManagementOfChangeStartViewModel>(); }
        }

        /// <summary>
        /// Gets the AddMOC property which will provide binding for the add MOC dialog.
        /// </summary>
        public static AddMOCDialogViewModel AddMOC
        {
            get { return Container.Resolve<AddMOCDialogViewModel>(); }
        }

        /// <summary>
        /// Gets the CloseMOC property which will provide binding for the close MOC dialog.
        /// </summary>
        public static CloseMOCDialogViewModel CloseMOC
        {
            get { return Container.Resolve<CloseMOCDialogViewModel>(); }
        }

        /// <summary>
        /// Gets the ImplementChange property which will provide binding for the implement change dialog.
        /// </summary>
        public static ImplementChangeDialogViewModel ImplementChange
        {
            get { return Container.Resolve<ImplementChangeDialogViewModel>(); }
        }

        /// <summary>
        /// Parameter Transform.
        /// </summary>
        public static ParameterTransform ParameterTransform
        {
            // Resolved as the concrete type, independent of the interface mapping registered
            // above.
            get { return Container.Resolve<ParameterTransform>(); }
        }
    }
}
