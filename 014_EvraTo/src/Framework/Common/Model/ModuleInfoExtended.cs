using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// A Prism module entry that also keeps what the program knows of the module: whether the
    /// user may open it, its views (each with the view model that becomes its data context), its
    /// control permissions, control details and reports, and data its screens share while open.
    /// </summary>
    public class ModuleInfoExtended : Microsoft.Practices.Prism.Modularity.ModuleInfo
    {
        private readonly IUnityContainer _container;
        private readonly ILoggerService _loggerService;

        /// <summary>
        /// View name to the view type and the view model type (null when the view sets its own
        /// data context). Names match ignoring case.
        /// </summary>
        private readonly Dictionary<string, Tuple<Type, Type>> _views = new Dictionary<string, Tuple<Type, Type>>(StringComparer.OrdinalIgnoreCase);

        public ModuleInfoExtended(IUnityContainer container, ILoggerService loggerService)
        {
            _container = container;
            _loggerService = loggerService;
            ModuleStorageData = new Dictionary<string, object>();
        }

        #region Properties

        public bool IsRequired { get; set; }

        /// <summary>
        /// Views of a module without rights are never handed out.
        /// </summary>
        public bool HasRights { get; set; }

        /// <summary>
        /// True once the module's own initialisation has registered its information.
        /// </summary>
        public bool IsLoaded { get; private set; }

        public BaseIconViewModel Icon { get; private set; }

        /// <summary>
        /// Called with every view of this module before it is shown.
        /// </summary>
        public Action<FrameworkElement> OnViewResolved { get; set; }

        /// <summary>
        /// Null until InitialiseSecurity has run.
        /// </summary>
        public List<ControlPermission> Security { get; private set; }

        /// <summary>
        /// Null until InitialiseReports has run.
        /// </summary>
        public List<Report> MappedReports { get; private set; }

        /// <summary>
        /// Null until InitialiseControlDetails has run.
        /// </summary>
        public List<ControlDetailResponse> ControlDetails { get; private set; }

        /// <summary>
        /// Values the module's data services keep while any screen of the module is open.
        /// </summary>
        public Dictionary<string, object> ModuleStorageData { get; private set; }

        #endregion

        #region Loading

        /// <summary>
        /// Loads the module through the given loader (the module service's), on the caller's
        /// thread, since initialising a module registers its views; the module then registers
        /// itself through Loaded.
        /// </summary>
        public Task Load(Action<string> loadModule)
        {
            if (!IsLoaded && loadModule != null)
            {
                loadModule(ModuleName);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Called when the module has initialised and registered its information.
        /// </summary>
        public void Loaded(ModuleInfo info)
        {
            Icon = info.Icon;
            IsLoaded = true;
        }

        #endregion

        #region Views

        public void RegisterView<T>(string viewName) where T : FrameworkElement
        {
            AddView(viewName, typeof(T), null);
        }

        public void RegisterView<T, TViewModel>(string viewName)
            where T : FrameworkElement
            where TViewModel : BaseNavigationViewModel
        {
            AddView(viewName, typeof(T), typeof(TViewModel));
        }

        /// <summary>
        /// The view model is built with the given constructor whenever the view is resolved.
        /// </summary>
        public void RegisterView<T, TViewModel>(string viewName, InjectionConstructor constructor)
            where T : FrameworkElement
            where TViewModel : BaseNavigationViewModel
        {
            _container.RegisterType<TViewModel>(constructor);
            AddView(viewName, typeof(T), typeof(TViewModel));
        }

        private void AddView(string viewName, Type viewType, Type viewModelType)
        {
            lock (_views)
            {
                _views[viewName] = Tuple.Create(viewType, viewModelType);
            }
        }

        public bool ContainsView(string viewName)
        {
            lock (_views)
            {
                return viewName != null && _views.ContainsKey(viewName);
            }
        }

        public FrameworkElement GetView(string viewName)
        {
            return GetView(viewName, null);
        }

        /// <summary>
        /// Builds the view, and its view model with the given constructor values; null when the
        /// module has no view of that name.
        /// </summary>
        public FrameworkElement GetView(string viewName, ParameterOverrides parameters)
        {
            Tuple<Type, Type> registration;

            lock (_views)
            {
                if (viewName == null || !_views.TryGetValue(viewName, out registration))
                {
                    _loggerService?.Info("View " + viewName + " not found in module " + ModuleName + "!");
                    return null;
                }
            }

            var overrides = parameters != null ? parameters.ToArray() : new global::Unity.Resolution.ResolverOverride[0];
            var view = (FrameworkElement)_container.Resolve(registration.Item1, overrides);

            if (registration.Item2 != null)
            {
                view.DataContext = _container.Resolve(registration.Item2, overrides);
            }

            OnViewResolved?.Invoke(view);

            return view;
        }

        #endregion

        #region Security and reports

        public async Task InitialiseSecurity()
        {
            Security = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI
                .GetControlPermissionsByName(ModuleName, CancellationToken.None) ?? new List<ControlPermission>();
        }

        public async Task InitialiseReports()
        {
            MappedReports = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI
                .GetUserReportsByModuleName(ModuleName, CancellationToken.None) ?? new List<Report>();
        }

        public async Task InitialiseControlDetails()
        {
            ControlDetails = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI
                .GetControlDetailsByModule(ModuleName, CancellationToken.None) ?? new List<ControlDetailResponse>();
        }

        #endregion

        /// <summary>
        /// Called when the last open screen of the module has closed.
        /// </summary>
        public void CleanupStoredData()
        {
            ModuleStorageData.Clear();
        }

        /// <summary>
        /// Called when the user signs out: drops what the module holds for that user (rights,
        /// security, reports, control details and stored data), so the next sign-in reads them
        /// afresh. The loaded assembly and its registered views stay.
        /// </summary>
        public void UnLoad()
        {
            HasRights = false;
            Security = null;
            MappedReports = null;
            ControlDetails = null;
            ModuleStorageData?.Clear();
        }
    }
}
