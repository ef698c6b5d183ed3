namespace EvraTo.Framework.Certificates.ViewModel
{
    using System.Diagnostics.CodeAnalysis;
    using EvraTo.Framework.Common.Module.Helper.Data.Interface;
    using Microsoft.Practices.ServiceLocation;
    using Microsoft.Practices.Unity;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Ioc;
    using EvraTo.Framework.Common.ModuleNavigation.Certificates;
    using System.Threading.Tasks;

    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// </summary>
    public class ViewModelLocator
    {
        public ViewModelLocator()
        {
            // Leaves the global locator as it is; the Unity container below is fetched through it.
            SimpleIoc.Default.Register<MainViewModel>();
            // Registers the transform so navigation can resolve it through the ITransform
            // interface; this needs the container to exist when the locator is constructed.
            Container.RegisterType<ITransform<Task<CertificatesStartParameter>>, ParameterTransform>();
        }
        
        #region Public interface methods

        private static IUnityContainer _container;

        private static IUnityContainer Container
        {
            get
            {
                // Cached on first use, so it keeps the container returned at that moment even if
                // the locator provider changes later.
                return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());

            }
        }

        /// <summary>
        /// Gets the Main ViewModel.
        /// </summary>
        /// <value>
        /// The Main ViewModel.
        /// </value>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "This non-static member is needed for data binding purposes.")]
        public MainViewModel Main
        {
            get
            {
                // Fetched from SimpleIoc, where MainViewModel was registered in the constructor,
                // not from the Unity container.
                return SimpleIoc.Default.GetInstance<MainViewModel>();
            }
        }

        /// <summary>
        /// Gets ParameterTransform View Model
        /// </summary>
        public static ParameterTransform ParameterTransform
        {
            get
            {
                // Unity builds a new ParameterTransform on each read unless it is registered with
                // another lifetime.
                return Container.Resolve<ParameterTransform>();
            }
        }
        #endregion
        #region cleanup
        /// <summary>
        /// Cleans up all the resources.
        /// </summary>
        public static void Cleanup()
        {
        }
        #endregion
    }
}
