/*
 * Maps the application's service interfaces to implementations in a Unity container. At design
 * time, RegisterDesignTimeServices builds its own container, installs it as the global
 * ServiceLocator, and swaps in design-time module and navigation services. At run time,
 * RegisterServices fills a container supplied by the caller and refuses to run in design mode.
 * Both paths register the same logger instance, which LoggerService creates lazily.
 * VesselWeatherRoutingBroker, below, forwards vessel navigation requests to a weather-routing view
 * model.
 */
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Services.Default;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Services.Design;

namespace EvraTo.Framework.Common.Services
{
    public static class ServiceRegistry
    {
        private static ILoggerService _loggerService;
        public static ILoggerService LoggerService
        {
            // The logger is created on first access, so code can log before any container exists,
            // and the containers later hand out this same object.
            get { return _loggerService ?? (_loggerService = new LoggerService()); }
        }
        /// <summary>
        /// Has no effect outside design mode.
        /// </summary>
        public static void RegisterDesignTimeServices()
        {
            if (ViewModelBase.IsInDesignModeStatic)
            {
                var container = new UnityContainer();
                var locator = new UnityServiceLocator(container);
                // From here on, ServiceLocator.Current resolves from this new container.
                ServiceLocator.SetLocatorProvider(() => locator);

                //register all services here
                container.RegisterType<IRegistryService, RegistryService>(new ContainerControlledLifetimeManager());
                // ContainerControlledLifetimeManager keeps one instance per container, created on
                // first resolve and reused after that.
                container.RegisterType<ILocalisationService, LocalisationService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IDialogService, DialogService>(new ContainerControlledLifetimeManager());
                // The module and navigation services use design-time classes here, whereas the
                // run-time list uses ModuleService and NavigationService.
                container.RegisterType<IModuleService, ModuleServiceDesignTime>(new ContainerControlledLifetimeManager());
                container.RegisterType<IDataService, DataService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IFlagService, FlagService>(new ContainerControlledLifetimeManager());
                // Registered without a lifetime manager, so each resolve builds a new instance,
                // unlike the singletons around it.
                container.RegisterType<IVesselInfoService, VesselInfoService>();
                container.RegisterType<IVesselInsightInfoService, VesselInsightInfoService>();
                container.RegisterType<INavigationService, NavigationServiceDesignTime>(new ContainerControlledLifetimeManager());
                container.RegisterType<IModuleNavigationService, ModuleNavigationService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IConfiguration, Configuration>(new ContainerControlledLifetimeManager());
                container.RegisterType<IMailService, MailService>(new ContainerControlledLifetimeManager());
                container.RegisterType<ISecurityService, SecurityService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IMapService, MapService>();
                container.RegisterType<IThumbnailService, ThumbnailService>();
                container.RegisterType<IIdentityProviderService, AzureAdIdentityProviderService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IHelpSectionService, HelpSectionService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IDialogManager, Default.DialogManager>(new ContainerControlledLifetimeManager());
                // HotkeyService's constructor takes the dialog and logger services, and both are
                // registered in this container.
                container.RegisterType<IHotkeyService, Default.HotkeyService>(new ContainerControlledLifetimeManager());

                // Registered as an existing instance, so resolving ILoggerService returns the same
                // object as ServiceRegistry.LoggerService.
                container.RegisterInstance<ILoggerService>(LoggerService);
                container.RegisterType<IViewModelService, ViewModelService>(new ContainerControlledLifetimeManager());
            }
        }
        /// <summary>
        /// Registers into the caller's container and leaves ServiceLocator alone. Compared with the
        /// design-time list, it adds IUserSession, ISSSharedAPI, IAnalysisInfoService, ITimeService
        /// and INotificationService.
        /// </summary>
        public static void RegisterServices(IUnityContainer container)
        {
            if (!ViewModelBase.IsInDesignModeStatic)
            {
                container.RegisterType<IRegistryService, RegistryService>(new ContainerControlledLifetimeManager());
                container.RegisterType<ILocalisationService, LocalisationService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IDialogService, DialogService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IModuleService, ModuleService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IUserSession, UserSession>(new ContainerControlledLifetimeManager());
                container.RegisterType<ISSSharedAPI, SSSharedAPI>(new ContainerControlledLifetimeManager());
                container.RegisterType<IDataService, DataService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IFlagService, FlagService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IVesselInfoService, VesselInfoService>();
                container.RegisterType<IVesselInsightInfoService, VesselInsightInfoService>();
                container.RegisterType<IAnalysisInfoService, AnalysisInfoService>();
                container.RegisterType<INavigationService, NavigationService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IModuleNavigationService, ModuleNavigationService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IConfiguration, Configuration>(new ContainerControlledLifetimeManager());
                container.RegisterType<IMailService, MailService>(new ContainerControlledLifetimeManager());
                container.RegisterType<ISecurityService, SecurityService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IHotkeyService, HotkeyService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IMapService, MapService>();
                container.RegisterType<IThumbnailService, ThumbnailService>();
                container.RegisterType<IIdentityProviderService, AzureAdIdentityProviderService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IHelpSectionService, HelpSectionService>(new ContainerControlledLifetimeManager());
                container.RegisterType<IDialogManager, Default.DialogManager>(new ContainerControlledLifetimeManager());
                // TimeService is registered without a lifetime manager, so every resolve creates a
                // new instance.
                container.RegisterType<ITimeService, TimeService>();
                container.RegisterType<INotificationService, NotificationService>(new ContainerControlledLifetimeManager());

                container.RegisterInstance<ILoggerService>(LoggerService);
                container.RegisterType<IViewModelService, ViewModelService>(new ContainerControlledLifetimeManager());
            }
            else
            {
                // Design mode has to go through RegisterDesignTimeServices instead.
                throw new System.NotSupportedException("Services are not available at design time!");
            }
        }
    }

    /// <summary>
    /// Passes each vessel navigation request unchanged to the view model given at construction and
    /// keeps no other state.
    /// </summary>
    public class VesselWeatherRoutingBroker
    {
        IVesselWeatherRoutingViewModel _vesselWeatherRoutingViewModel;

        public VesselWeatherRoutingBroker(IVesselWeatherRoutingViewModel vesselWeatherRoutingViewModel)
        {
            _vesselWeatherRoutingViewModel = vesselWeatherRoutingViewModel;
        }

        public void ShowVesselDashboard(string vesselId)
        {
            _vesselWeatherRoutingViewModel.NavigateVesselDashboard(vesselId);
        }
        public void ShowVesselDetails(string vesselId)
        {
            _vesselWeatherRoutingViewModel.NavigateVesselDetails(vesselId);
        }

        /// <summary>
        /// Forwards both id and name without checking either value.
        /// </summary>
        public void ShowVoyageReporting(string vesselId, string vesselName)
        {
            _vesselWeatherRoutingViewModel.NavigateVoyageReporting(vesselId, vesselName);
        }
    }
}
