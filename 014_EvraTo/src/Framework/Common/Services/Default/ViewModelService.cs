/*
 * Each property keeps the first instance it resolves in a backing field and returns that instance
 * afterwards, so one ViewModelService holds one instance per service whatever lifetime the
 * container registers. VesselInsightInfoService is the exception: it asks the container on every
 * read. AnalysisService always reads through DataService. MessageQueueHandler and SchemaData are
 * built here from DataService instead of being taken from the container.
 */
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.ModuleNavigation;

namespace EvraTo.Framework.Common.Services.Default
{
    /// <summary>
    /// Hands the view models the services of the container. Each service is looked up on first
    /// use, so this service can be created before the services it hands out are registered.
    /// </summary>
    public class ViewModelService : IViewModelService
    {
        /// <summary>
        /// Each field stays null until its property is first read.
        /// </summary>
        private IDialogService _dialogService;
        private ILoggerService _loggerService;
        private IConfiguration _configuration;
        private IRegistryService _registryService;
        private ISecurityService _securityService;
        private IHotkeyService _hotKeyService;
        private IDataService _dataService;
        private IModuleNavigationService _moduleNavigationService;
        private IMailService _mailService;
        private IModuleService _moduleService;
        private IUserSession _userSessionData;
        private IMapService _mapService;
        private ITimeService _timeService;
        private IVesselInfoService _vesselInfoService;
        private IAnalysisInfoService _analysisInfoService;
        private IThumbnailService _thumbnailService;
        private IHelpSectionService _helpSectionService;

        public IDialogService DialogService => _dialogService ?? (_dialogService = Get<IDialogService>());

        public ILoggerService LoggerService => _loggerService ?? (_loggerService = Get<ILoggerService>());

        public IConfiguration Configuration => _configuration ?? (_configuration = Get<IConfiguration>());

        public IRegistryService RegistryService => _registryService ?? (_registryService = Get<IRegistryService>());

        public ISecurityService SecurityService => _securityService ?? (_securityService = Get<ISecurityService>());

        public IHotkeyService HotKeyService => _hotKeyService ?? (_hotKeyService = Get<IHotkeyService>());

        public IDataService DataService => _dataService ?? (_dataService = Get<IDataService>());

        private IMessageQueueHandler _messageQueueHandler;
        /// <summary>
        /// Built with DataService, which resolves the data service first if that has not happened
        /// yet, so both share the same data service instance.
        /// </summary>
        public IMessageQueueHandler MessageQueueHandler => _messageQueueHandler ?? (_messageQueueHandler = new MessageQueueHandler(DataService));

        public IModuleNavigationService ModuleNavigationService => _moduleNavigationService ?? (_moduleNavigationService = Get<IModuleNavigationService>());

        public IMailService MailService => _mailService ?? (_mailService = Get<IMailService>());

        public IModuleService ModuleService => _moduleService ?? (_moduleService = Get<IModuleService>());

        public IUserSession UserSessionData => _userSessionData ?? (_userSessionData = Get<IUserSession>());

        /// <summary>
        /// Registered without a lifetime manager, so each view model gets its own instance.
        /// </summary>
        public IMapService MapService => _mapService ?? (_mapService = Get<IMapService>());

        private SchemaData _schemaData;
        /// <summary>
        /// Built here from DataService; its Api() returns this same object.
        /// </summary>
        public SchemaData SchemaData => _schemaData ?? (_schemaData = new SchemaData(DataService));

        public ITimeService TimeService => _timeService ?? (_timeService = Get<ITimeService>());

        public IVesselInfoService VesselInfoService => _vesselInfoService ?? (_vesselInfoService = Get<IVesselInfoService>());

        /// <summary>
        /// Not cached, so whether callers share an instance depends only on how the container
        /// registers this service.
        /// </summary>
        public IVesselInsightInfoService VesselInsightInfoService => Get<IVesselInsightInfoService>();

        public IAnalysisInfoService AnalysisInfoService => _analysisInfoService ?? (_analysisInfoService = Get<IAnalysisInfoService>());

        public IThumbnailService ThumbnailService => _thumbnailService ?? (_thumbnailService = Get<IThumbnailService>());

        /// <summary>
        /// The analysis web API client is kept by the data service, not by the container.
        /// </summary>
        public IAnalysisService AnalysisService => DataService.AnalysisService;

        public IHelpSectionService HelpSectionService => _helpSectionService ?? (_helpSectionService = Get<IHelpSectionService>());

        /// <summary>
        /// CancellationToken.None never cancels, so work that gets this token can't be stopped
        /// through it; BaseViewModel's CreateCurrentCancelationToken gives a token that can be
        /// cancelled.
        /// </summary>
        public System.Threading.CancellationToken PageCancelationToken => System.Threading.CancellationToken.None;

        /// <summary>
        /// Needs ServiceLocator.Current to be set when a property is first read, not when this
        /// object is created.
        /// </summary>
        private static T Get<T>()
        {
            return ServiceLocator.Current.GetInstance<T>();
        }
    }
}
