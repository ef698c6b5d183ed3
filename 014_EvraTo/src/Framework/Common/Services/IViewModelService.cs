using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.ModuleNavigation;



namespace EvraTo.Framework.Common.Services
{
    /// <summary>
    /// Service to provide all require services to viewmodel
    /// </summary>
    public interface IViewModelService
    {     
        IDialogService DialogService { get; }

        ILoggerService LoggerService { get; }

        IConfiguration Configuration { get; }

        IRegistryService RegistryService { get; }

        ISecurityService SecurityService { get; }

        IHotkeyService HotKeyService { get; }

        /// <summary>
        /// Data access service used by the view models.
        /// </summary>
        IDataService DataService { get; }

        /// <summary>
        /// Queued server actions (lister reports and exports) and their results.
        /// </summary>
        IMessageQueueHandler MessageQueueHandler { get; }

        /// <summary>
        /// Module navigation, as distinct from the navigation contexts.
        /// </summary>
        IModuleNavigationService ModuleNavigationService { get; }

        IMailService MailService { get; }

        IModuleService ModuleService { get; }

        IUserSession UserSessionData { get; }
        
        IMapService MapService { get; }

        SchemaData SchemaData { get; }

        ITimeService TimeService { get; }

        IVesselInfoService VesselInfoService { get; }

        IVesselInsightInfoService VesselInsightInfoService { get; }

        /// <summary>
        /// AnalysisInfoService and AnalysisService are two separate services.
        /// </summary>
        IAnalysisInfoService AnalysisInfoService { get; }

        IThumbnailService ThumbnailService { get; }

        IAnalysisService AnalysisService { get; }

        /// <summary>
        /// Help is shown through HelpSectionService.
        /// </summary>
        IHelpSectionService HelpSectionService { get;  }

        /// <summary>
        /// The token for calls that belong to the page rather than to one screen: no screen
        /// releases it, so such a call runs to its end.
        /// </summary>
        System.Threading.CancellationToken PageCancelationToken { get; }
    }
}
