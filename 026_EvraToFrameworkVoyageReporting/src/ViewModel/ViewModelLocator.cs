using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.VoyageReporting.ViewModel.Start;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;

namespace EvraTo.Framework.VoyageReporting.ViewModel
{
    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// </summary>
    public static class ViewModelLocator
    {
        /// <summary>
        /// Initializes the <see cref="ViewModelLocator"/> class.
        /// </summary>
        static ViewModelLocator()
        {
            //register design time services
            ServiceRegistry.RegisterDesignTimeServices();

            //register viewmodels here
            Container.RegisterType<ITransform<Task<Dictionary<string, object>>>, ParameterTransform>();
        }


        /// <summary>
        /// The _container
        /// </summary>
        private static IUnityContainer _container;


        /// <summary>
        /// Initializes the container.
        /// </summary>
        /// <value>
        /// The container.
        /// </value>
        private static IUnityContainer Container
        {
            get
            {
                // The container is resolved lazily from ServiceLocator.Current. The static
                // constructor reads this property, so the locator must be set before the class is
                // first touched.
                return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());
            }
        }

        #region Start


        /// <summary>
        /// Gets the start view model.
        /// </summary>
        /// <value>
        /// The start view model.
        /// </value>
        public static StartViewModel Start
        {
            get
            {
                // With no registration, Unity builds a new StartViewModel on every read of this
                // property.
                return Container.Resolve<StartViewModel>();
            }
        }

        #endregion


        #region Helpers

        /// <summary>
        /// Gets the Parameter Transformer
        /// </summary>
        /// <value>
        /// The ParameterTransformation.
        /// </value>
        public static ParameterTransform ParameterTransform
        {
            get
            {
                // This resolves the concrete class directly; the ITransform mapping from the
                // static constructor is not used here.
                return Container.Resolve<ParameterTransform>();
            }
        }
        #endregion

    }
}
