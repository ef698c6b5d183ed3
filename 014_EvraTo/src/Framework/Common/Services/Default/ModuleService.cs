using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Practices.Unity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Chat;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Chat;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using GalaSoft.MvvmLight.Messaging;
using System.IO;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using Newtonsoft.Json;
using EvraTo.Framework.Common.DataServiceContracts.Custom.ShipsureUpdater;
using Microsoft.IdentityModel.Tokens;
using System.Diagnostics;

namespace EvraTo.Framework.Common.Services.Default
{
	/// <summary>
	/// The ModuleService is responsible for loading and keeping track
	/// of all modules within the application.
	/// </summary>
	public class ModuleService : IModuleService
	{
		/// <summary>
		/// Prism manager that performs the real module load. It is only called through
		/// LoadModuleSynchronized, so loads are serialised with catalogue additions.
		/// </summary>
		private readonly IModuleManager _moduleManager;
		private readonly ILoggerService _loggerService;
        private readonly IUnityContainer _container;
        private readonly ISecurityService _securityService;
		/// <summary>
		/// Catalogue whose ExtendedModules dictionary, keyed by module name, is the single source
		/// for every lookup in this class.
		/// </summary>
		private readonly IModuleCatologExtended _moduleCatalog;
        /// <summary>
        /// Report file names the user is mapped to. GetMappedReportList fills it,
        /// GetReportSecurityByFileName reads it, and each login change empties it.
        /// </summary>
        private List<ReportPermission> _mappedReportList;
        /// <summary>
        /// Log writer for the updater replacement steps. UpdateVesselClientUpdater creates a new
        /// one on each call, so CreateLog works only inside that call chain.
        /// </summary>
        private LogMonitoring _updaterLogger;

        /// <summary>
        /// Event fires when all modules have been loaded
        /// </summary>
        public event EventHandler ModulesLoaded = delegate { };

        /// <summary>
        /// Set at the end of InitialiseGlobalSettings to true when the server release version
        /// differs from DesktopVersion. It stays null until the first login has finished the
        /// settings step.
        /// </summary>
        public bool? IsUpdateAvailable { get; private set; }

        /// <summary>
        /// Gets the DesktopVersion of the ClientApplication
        /// </summary>
        public string DesktopVersion
        {
            get
            {
                return "" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Major + "." +
                    System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Minor + "." +
                    System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Build + "." +
                    System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Revision.ToString("D3");
            }
        }

        /// <summary>
        /// Filled by InitialiseGlobalSettings on each login. It stays null if the settings call
        /// returns nothing.
        /// </summary>
        public GlobalSettings GlobalSettings { get; private set; }

        /// <summary>
        /// Loaded by GetVesselDetailsAsync, only in the vessel application.
        /// GetVesselAccessToVPlatformFlag also fills it on demand.
        /// </summary>
        public EvraTo.Contracts.Custom.Common.VesselInfo VesselDetails { get; private set; }

        /// <summary>
        /// Assigned asynchronously by GetCurrentuser after login, so readers may see null until
        /// that request finishes.
        /// </summary>
        public VesselUserMain VesselUserDetail { get; private set; }

        /// <summary>
        /// Refreshed from the ShowSendDontSendAlert app setting only while a user is logged in.
        /// After logout it keeps its last value.
        /// </summary>
        public bool ShowSendDontSendAlert { get; private set; }

        /// <summary>
        /// Replaced with a new instance on every login.
        /// </summary>
        public ManifestConfiguration ManifestConfiguration { get; private set; }

        /// <summary>
        /// This is a shared flag from VESSEL_SERVICE_VESSELPARAMETERS
        /// Default value is <b>false</b>
        /// </summary>
        public bool? VesselAccessToVPlatform { get; private set; }

        /// <summary>
        /// Parsed from the JSON in Param1 of the vessel attribute lookup. It stays at its previous
        /// value when the lookup returns no usable entry.
        /// </summary>
        public VChatVLinkURL VChatVLinkURLReferences { get; private set; }

        /// <summary>
        /// Result of the updater API check. It is assigned only when a version mismatch triggers
        /// the check, so it otherwise keeps the value from an earlier login. Null means the API
        /// gave no answer.
        /// </summary>
        private bool? _isUpdateAvailable = false;
        /// <summary>
        /// Set only by the office-side critical fix check in InitialiseGlobalSettings. When true,
        /// it holds back LoadApplicationDetails at login.
        /// </summary>
        private bool _isCriticalFixAvailable = false;
        /// <summary>
        /// Cache of the user's module list from the shared API. GetModules reuses it while it holds
        /// any entries, and ClearModuleList empties it on each login change so the next user gets a
        /// fresh list.
        /// </summary>
        private List<Module> ModuleList = new List<Module>();

		/// <summary>
		/// Initalises a new instance of the ModelService class.
		/// </summary>
		/// <param name="moduleCatalog">Associated module catalog</param>
		/// <param name="moduleManager">Associated module manager</param>
		/// <param name="loggerService">Associated logger service</param>
        /// <param name="container">Ioc container</param>
		/// <param name="securityService">Security service</param>
		public ModuleService(IModuleCatologExtended moduleCatalog, IModuleManager moduleManager,
            ILoggerService loggerService, IUnityContainer container, ISecurityService securityService)
		{
			_moduleCatalog = moduleCatalog;
			_moduleManager = moduleManager;
			_loggerService = loggerService;
            _container = container;
			_securityService = securityService;

            // Every login-driven step starts from this subscription; the constructor itself loads
            // nothing.
            _securityService.LoginChanged += SecurityDataServiceOnLoginChanged;
		}

        /// <summary>
        /// Guards catalogue additions in RegisterModuleInformation and AddModule, and module loads
        /// in LoadModuleSynchronized. A C# lock is re-entrant, so a module that registers
        /// information while it is being loaded on the same thread does not deadlock.
        /// </summary>
        private readonly object _addModuleLock = new object();

        /// <summary>
        /// Used to register module specific information to the module catalog
        /// </summary>
        /// <param name="info">Information about the associated module</param>
        public void RegisterModuleInformation(EvraTo.Framework.Common.Model.ModuleInfo info)
        {
            ModuleInfoExtended module;

            lock (_addModuleLock)
            {
                // Looks up an existing entry first, so a module that AddModule has already
                // catalogued keeps its current HasRights and is only updated by Loaded.
                if (!_moduleCatalog.ExtendedModules.TryGetValue(info.Name, out module))
                {
                    module = new ModuleInfoExtended(_container, _loggerService)
                    {
                        ModuleName = info.Name,
                        IsRequired = info.IsRequired
                    };

                    if (info.IsRequired)
                    {
                        // Required modules are granted rights when created. ClearCatalogue also
                        // skips them, so they survive logout.
                        module.HasRights = true;
                    }

                    _moduleCatalog.AddModule(module);
                }
            }

            // Called outside the lock on either the existing or the new entry; this hands the
            // module's own information to its catalogue entry.
            module.Loaded(info);
        }

        /// <summary>
        /// Used to register custom views to be used with a navigation service
        /// </summary>
        /// <typeparam name="T">View to be resolved</typeparam>
        /// <param name="moduleName">Module containing the view</param>
        /// <param name="viewName">Name to assign view</param>
        public void RegisterView<T>(string moduleName, string viewName) where T : FrameworkElement
        {
            // An unknown module name is ignored here apart from the info log written by GetModule.
            var module = GetModule(moduleName);

            if (module != null)
            {
                module.RegisterView<T>(viewName);
            }
        }

        /// <summary>
        /// Used to register custom views to be used with a navigation service
        /// </summary>
        /// <typeparam name="T">View to be resolved</typeparam>
        /// <typeparam name="TViewModel">Corresponding viewModel</typeparam>
        /// <param name="moduleName">Module containing the view</param>
        /// <param name="viewName">Name to assign view</param>
        public void RegisterView<T, TViewModel>(string moduleName, string viewName)
            where T : FrameworkElement
            where TViewModel : BaseNavigationViewModel
        {
			var module = GetModule(moduleName);

			if (module != null)
			{
			    module.RegisterView<T, TViewModel>(viewName);
			}
        }

        /// <summary>
        /// Used to register custom views to be used with a navigation service
        /// </summary>
        /// <typeparam name="T">View to be resolved</typeparam>
        /// <typeparam name="TViewModel">Corresponding viewModel</typeparam>
        /// <param name="moduleName">Module containing the view</param>
        /// <param name="viewName">Name to assign view</param>
        /// <param name="constructor">Constructor to be used when resolving view</param>
        public void RegisterView<T, TViewModel>(string moduleName, string viewName, InjectionConstructor constructor)
            where T : FrameworkElement
            where TViewModel : BaseNavigationViewModel
        {
            var module = GetModule(moduleName);

			if (module != null)
			{
			    module.RegisterView<T, TViewModel>(viewName, constructor);
			}
        }

        /// <summary>
        /// Used to register custom views to be used with a navigation service
        /// </summary>
        /// <typeparam name="T">View to be resolved</typeparam>
        /// <param name="moduleName">Module containing the view</param>
        /// <param name="viewName">Name to assign view</param>
        public async Task<FrameworkElement> GetView(string moduleName, string viewName)
        {
            // Three steps in order: find or late-add the module, load it if needed, then fill its
            // security, report and control data before resolving the view.
            var reg = GetModule(moduleName);

            if (reg == null)
            {
                // Covers a module that was missing from the catalogue when the view was requested.
                // It looks the module up in the user's list and tries to add it from disk.
                var added = await FindAndRetryAddModuleAsync(moduleName);
                if (added)
                {
                    reg = GetModule(moduleName);
                }
            }

            // Returns null either when the module cannot be found or added, or when the user has
            // no rights to it.
            if (reg != null && reg.HasRights)
            {
                if (!reg.IsLoaded)
                {
                    // Passes LoadModuleSynchronized as the load callback, so the Prism load runs
                    // under the same lock as catalogue additions.
                    await reg.Load(LoadModuleSynchronized);
                }

                // Runs on every request, but each part is fetched only while it is still null, so
                // repeated calls reuse data already loaded.
                await InitialiseDetialsAsync(reg);
                return reg.GetView(viewName);
            }
            return null;
        }

        /// <summary>
        /// Attempts to add the module if it was not in the module catalogue at startup.
        /// This can occur if the login takes longer than usual.
        /// </summary>
        /// <param name="moduleName">The name of the module to add</param>
        /// <returns>True if the module was successfully added, otherwise false</returns>
        private async Task<bool> FindAndRetryAddModuleAsync(string moduleName)
        {
            // Uses the cached module list when it has entries; otherwise it asks the shared API.
            var modules = await GetModules();

            var expectedModule = modules.FirstOrDefault(m => m.ModuleName == moduleName);

            if (expectedModule != null)
            {
                // Uses the same folder as GetCatalogue, so late additions resolve the same files
                // as the start-up pass.
                var moduleDirectory = Path.Combine(Directories.GetAppDirectory(), "Modules");
                // AddModule also returns true for a module that is already catalogued, after
                // granting it rights.
                return AddModule(expectedModule, moduleDirectory);
            }
            return false;
        }

        /// <summary>
        /// This will be called when a view has been resolved before being displayed. See SettingsTabSelectorService in ShellModule for an example.
        /// </summary>
        public void RegisterViewResolved(string moduleName, Action<FrameworkElement> onViewResolved)
        {
            var module = GetModule(moduleName);

            if (module != null && module.HasRights)
            {
                // Set only for a module that exists and has rights; otherwise the callback is
                // dropped without notice.
                module.OnViewResolved = onViewResolved;
            }
        }

        /// <summary>
        /// Gets a instance of a view with constructor parameters
        /// </summary>
        /// <param name="moduleName">Module containing the view</param>
        /// <param name="viewName">Name to assign to view</param>
        /// <param name="parameters">Parameterss to be passed to the 
        /// constructor when resolving the view</param>
        public async Task<FrameworkElement> GetView(string moduleName,
            string viewName, ParameterOverrides parameters)
        {
            // Same flow as the other GetView overload, except that the parameter overrides are
            // passed on when the view is resolved.
            var reg = GetModule(moduleName);

            if (reg == null)
            {
                var added = await FindAndRetryAddModuleAsync(moduleName);
                if (added)
                {
                    reg = GetModule(moduleName);
                }
            }

            if (reg != null && reg.HasRights)
            {
                if (! reg.IsLoaded)
                {
                    await reg.Load(LoadModuleSynchronized);
                }

                await InitialiseDetialsAsync(reg);
                return reg.GetView(viewName, parameters);
            }
            return null;
        }

        /// <summary>
        /// Checks only views already registered on a catalogued module with rights. It neither
        /// late-adds nor loads the module, so it can return false for a view that GetView would
        /// still produce.
        /// </summary>
        public bool HasView(string moduleName, string viewName)
        {
            var reg = GetModule(moduleName);

            if (reg != null && reg.HasRights)
            {
                return reg.ContainsView(viewName);
            }
            return false;
        }

        /// <summary>
        /// Method to get security permission
        /// </summary>
        /// <param name="moduleName">If null then get security of view</param>
        public ControlPermission GetSecurityKey(string moduleName, string key)
        {
            // Guid.Parse throws for a null or malformed key before any lookup takes place.
            var keyAsGuid = Guid.Parse(key);

            if (!string.IsNullOrWhiteSpace(moduleName))
            {
                var reg = GetModule(moduleName);
                if (reg != null)
                {
                    if (reg.Security != null)
                    {
                        // A grant needs an entry with this control id and Permission true. A
                        // missing entry and a denied entry both produce the same denied result.
                        var permission = reg.Security.FirstOrDefault(x => x.ControlId == keyAsGuid && x.Permission);
                        return permission ?? new ControlPermission() { ControlId = keyAsGuid, Permission = false };
                    }

                    // Security is still null until InitialiseDetialsAsync runs for this module, so
                    // before the first GetView every key reads as denied.
                    return new ControlPermission() { ControlId = keyAsGuid, Permission = false };
                }
            }
            else
            {
                // With no module name, the first module whose Security list mentions the id is
                // chosen, whether or not that entry grants it. Other modules holding the same id
                // are not consulted.
                var module = _moduleCatalog.ExtendedModules.FirstOrDefault(x => x.Value.Security != null && x.Value.Security.Any(y => y.ControlId == keyAsGuid)).Value;

                if (module != null && module.Security != null)
                {
                    var permission = module.Security.FirstOrDefault(x => x.ControlId == keyAsGuid && x.Permission);
                    return permission ?? new ControlPermission() { ControlId = keyAsGuid, Permission = false };
                }

                return new ControlPermission() { ControlId = keyAsGuid, Permission = false };
            }
            // Reached only when a module name was given but is not in the catalogue. The caller
            // then gets null rather than a denied permission.
            return null;
        }

        /// <summary>
        /// Method to get security permissions of current controls
        /// </summary>
        /// <param name="moduleName"></param>
        public List<ControlPermission> GetSecurityKeys(string moduleName)
        {
            var reg = GetModule(moduleName);
            if (reg != null)
            {
                // Null either for an unknown module or for one whose security has not been
                // initialised yet.
                return reg.Security;
            }
            return null;
        }

        /// <summary>
        /// Method to get Module
        /// </summary>
        /// <param name="moduleName"></param>
        public ModuleInfoExtended GetModule(string moduleName)
        {
            // Every miss writes an info log entry. Callers that probe for optional modules
            // therefore add to the log.
            var moduleContains = _moduleCatalog.ExtendedModules.ContainsKey(moduleName);

            if (moduleContains)
            {
                return _moduleCatalog.ExtendedModules[moduleName];
            }
            else
            {
                _loggerService.Info("Module " + moduleName + " not found in the module catalogue!");
            }

            return null;
        }

        /// <summary>
        /// Method to get view, feature rights depending on the key type
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public ControlDetailResponse GetControlDetail(string moduleName, string key)
        {
            var keyAsGuid = Guid.Parse(key);

            if (!string.IsNullOrWhiteSpace(moduleName))
            {
                var module = GetModule(moduleName);
                if (module != null && module.ControlDetails != null)
                {
                    // Null when no control detail matches. ControlDetails is also null until the
                    // module has been through InitialiseDetialsAsync.
                    return module.ControlDetails.FirstOrDefault(x => x.ControlId == keyAsGuid);
                }
            }
            else
            {
                // Same cross-module search as GetSecurityKey: the first module listing the control
                // id supplies the answer.
                var module = _moduleCatalog.ExtendedModules.FirstOrDefault(x => x.Value.ControlDetails != null && x.Value.ControlDetails.Any(y => y.ControlId == keyAsGuid)).Value;

                if (module != null && module.ControlDetails != null)
                {
                    return module.ControlDetails.FirstOrDefault(x => x.ControlId == keyAsGuid);
                }
            }
            return null;
        }

		/// <summary>
		/// Gets called when the securityservice indicates a login or logout has taken place.
		/// Clears all associated data within security manger in the event of logout, otherwise
		/// downloads all associated data.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="eventArgs"></param>
		private async void SecurityDataServiceOnLoginChanged(object sender, EventArgs eventArgs)
        {
            // These clearing steps run on both login and logout, so the previous user's modules,
            // reports and module list never carry over.
            ClearCatalogue();
            ClearMappedReportList();
            ClearModuleList();

            string userLoginLogId = null;
            // Everything inside this branch is login-only. The login log saving below also runs on
            // logout.
            if (ServiceLocator.Current.GetInstance<ISecurityService>().IsLoggedIn)
            {
                GetSendDontSendAlertValue();

                // Awaited so that GlobalSettings and the update flags are set before the API setup
                // and the check that decides whether to load application details.
                await InitialiseGlobalSettings();

                LoadShipsureManifestConfiguration();

                var dataService = ServiceLocator.Current.GetInstance<IDataService>();
                if(dataService != null)
                {
                    dataService.GetAdditionalAPI(_loggerService, _securityService, GlobalSettings);
                }

                // The login log id captured here is attached to the office login log saved below.
                // On logout it stays null.
                var userDetails = await ServiceLocator.Current.GetInstance<IUserSession>().GetCurrentUser();
                if (userDetails != null)
                {
                    userLoginLogId = userDetails.UserLoginLogId;
                }

                // When the updater API confirmed an update or a critical fix exists, normal
                // loading is left to the update dialog's Skip action or to UpdaterAction, which
                // loads details only if launching the updater fails.
                if (_isUpdateAvailable != true && !_isCriticalFixAvailable)
                {
                    LoadApplicationDetails();
                }

                // The vessel application saves its login log through the shared API only when JWT
                // tokens are not in use.
                if (Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"))
                    && !Convert.ToBoolean(EndPoints.GetAppSetting("UseJWTToken")))
                {
                    SaveUserLoginLogForStsVesselUser();
                }
            }

            //Save User Login Log details
            if (!Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication")))
            {
                try
                {
                    var apiService = ServiceLocator.Current.GetInstance<IDataService>().VSSSecurityAPIOMNI;
                    UserLoginLogDetail userLoginLogDetail = ServiceLocator.Current.GetInstance<ISecurityService>().UserLoginLogDetail;
                    userLoginLogDetail.UserLoginLogId = userLoginLogId;

                    // The save is started without awaiting it, so the catch below sees only
                    // exceptions raised before the call returns.
                    apiService.SaveUserLoginLogDetailsAsync(userLoginLogDetail);
                }
                catch (Exception ex)
                {
                    ServiceLocator.Current.GetInstance<ILoggerService>().ErrorWithoutAlert(ex.Message, ex);
                }
            }
        }

        private void LoadShipsureManifestConfiguration()
        {
            // A new instance per login, so configuration from the previous session is not reused.
            ManifestConfiguration = new ManifestConfiguration(_loggerService);
        }

        private void ClearModuleList()
        {
            // Emptying the cache makes the next GetModules call fetch the list for the user who is
            // logging in.
            if (ModuleList != null)
            {
                ModuleList.Clear();
            }
        }

        private void GetSendDontSendAlertValue()
        {
            if (_securityService != null && _securityService.IsLoggedIn)
            {
                // Convert.ToBoolean on a string returns false for null and throws for any text
                // other than "true" or "false" in any case.
                ShowSendDontSendAlert = Convert.ToBoolean(EndPoints.GetAppSetting("ShowSendDontSendAlert"));
            }
        }

        /// <summary>
		/// Clears data in the catalogue
		/// </summary>
		private void ClearCatalogue()
        {
            // The login state is captured before unloading and then broadcast under the
            // "CheckCommonControlsRoleRights" token, so listeners can recheck control rights.
            var isLoggedin = _securityService != null && _securityService.IsLoggedIn;

            // Only non-required modules are unloaded. The ToList snapshot means UnLoad calls work
            // over a fixed set of entries.
            foreach (var module in _moduleCatalog.ExtendedModules.Values.Where(x => !x.IsRequired).ToList())
			{
				module.UnLoad();
			}

            Messenger.Default.Send(isLoggedin, "CheckCommonControlsRoleRights");
        }


        /// <summary>
        /// Gets the list of modules
        /// </summary>
        public async Task<List<Module>> GetModules()
        {
            // A cached list is returned only when it has entries. An empty or null API result
            // therefore triggers a new request on the next call.
            if (ModuleList != null && ModuleList.Any())
            {
                return ModuleList;
            }

            var client = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;
            ModuleList = await client.GetModulesForUser();

            return ModuleList;
        }

        /// <summary>
        /// Gets the catalogue and loads them
        /// </summary>
        private async void GetCatalogue()
        {
            // Does nothing when no one is logged in.
            if (_securityService != null && _securityService.IsLoggedIn)
            {
                try
				{
                    var moduleDirectory = Path.Combine(Directories.GetAppDirectory(), "Modules");

					_loggerService.Info($"Application directory: {AppDomain.CurrentDomain.BaseDirectory}");
					_loggerService.Info($"Local module directory: {moduleDirectory}");
                    _loggerService.Info("Retreiving module catologue for user " + _securityService.LoggedInUser);

                    

                    var modules = await GetModules();

                    // A non-empty list adds Homepage first on this thread and then every module on
                    // a background worker.
                    if (modules != null && modules.Any())
                    {
						_loggerService.Info($"{modules.Count} accesible modules received.");

						bool localDirExists = Directories.EnsureDirectoryExists(moduleDirectory, _loggerService);

						// The exception is caught below and logged as a catalogue failure, and
						// ModulesLoaded is not raised in that case.
						if (!localDirExists)
							throw(new Exception("A problem occurred creating the local module directory."));

						LoadMandatoryModules(modules, moduleDirectory);
						LoadOtherModulesInTheBackground(modules, moduleDirectory);
					}
					else
					{
						// With zero modules an error is logged, but ModulesLoaded is still raised
						// below.
						_loggerService.Error("An error occurred loading modules.", "0 Modules received.", new Exception("0 Modules received."));
					}

					// Raised once Homepage has been added and the background worker has started,
					// not when the background additions have finished. Handlers may still find
					// other modules missing; GetView covers this with FindAndRetryAddModuleAsync.
					ModulesLoaded(this, EventArgs.Empty);
				}
				catch (Exception ex)
				{
					_loggerService.Error($"Configure Module Catalog failed!", ex.Message, ex);
				}
            }
        }

        /// <summary>
        /// Method to load modules synchronised to be thread-safe.
        /// </summary>
        private void LoadModuleSynchronized(string moduleName)
        {
            lock (_addModuleLock)
            {
                // Holding the catalogue lock means a load cannot interleave with AddModule
                // changing the catalogue from the background thread.
                _moduleManager.LoadModule(moduleName);
            }
        }

        private void LoadMandatoryModules(List<Module> modules, string moduleDirectory)
        {
            // Only the module named exactly "Homepage" is treated as mandatory. It is added on the
            // calling thread so it is in the catalogue before ModulesLoaded fires.
            var homePage = modules.Where(m => m.ModuleName == "Homepage").FirstOrDefault();

			if(homePage != null)
				AddModule(homePage, moduleDirectory);
		}

        private void LoadOtherModulesInTheBackground(List<Module> modules, string moduleDirectory)
        {
            // DoWork runs on a thread-pool thread. It walks the full list, Homepage included, and
            // AddModule treats Homepage as already present and only sets its rights.
            var backgroundWorker = new System.ComponentModel.BackgroundWorker();
            backgroundWorker.DoWork += (sender, e) =>
            {
                foreach (var module in modules)
                {
                    // Each AddModule call catches its own errors, so one bad module does not stop
                    // the loop.
                    AddModule(module, moduleDirectory);
                }
            };

            backgroundWorker.RunWorkerCompleted += (sender, eventArgs) =>
            {
            };

            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Convert module to ModuleInfo class and add it to the catalog.
        /// If module is already added, it just updates the access rights.
        /// </summary>
        /// <param name="module"></param>
        public void AddStartupModule(Module module)
        {
			// A null module is ignored.
			if(module != null)
			{
				// Resolves the same Modules folder as GetCatalogue.
				var moduleDirectory = Path.Combine(Directories.GetAppDirectory(), "Modules");

				AddModule(module, moduleDirectory);
			}
        }
		
		private bool AddModule(Module module, string moduleDirectory)
		{ 
            lock (_addModuleLock)
            {
                try
                {
                    // GetModule takes no lock itself, so this check runs inside the lock to keep
                    // check-then-add atomic against other threads.
                    var md = GetModule(module.ModuleName);
                    if (md != null)
                    {
                        _loggerService.Info($"{module.ModuleName} module already present, skipping.");

                        // An existing entry only has its rights turned on and is reported as
                        // added. Its file is not checked again.
                        md.HasRights = true;
                        return true;
                    }
                    else
                    {
                        _loggerService.Info($"Adding module {module.ModuleName} to catalogue.");

                        var filePath = System.IO.Path.Combine(moduleDirectory, module.ModuleFilename);
                        // A missing module file is logged and returns false without an exception,
                        // so callers such as GetView fall through to a null view.
                        if (!System.IO.File.Exists(filePath))
                        {
                            _loggerService.Info($"{module.ModuleName} module not added");
                            return false;
                        }

                        // The assembly is loaded into the running process. If GetType finds no
                        // type by that name it returns null, the following AssemblyQualifiedName
                        // access throws, and the catch below logs the error and returns false.
                        var assembly = System.Reflection.Assembly.LoadFrom(filePath);
                        var type = assembly.GetType(module.ModuleType);

                        // OnDemand means Prism does not initialise the module at start-up; GetView
                        // later loads it through Load with LoadModuleSynchronized.
                        _moduleCatalog.AddModule(new ModuleInfoExtended(_container, _loggerService)
                        {
                            ModuleName = module.ModuleName,
                            ModuleType = type.AssemblyQualifiedName,
                            Ref = assembly.CodeBase,
                            State = ModuleState.NotStarted,
                            InitializationMode = InitializationMode.OnDemand,
                            HasRights = true
                        });
                        _loggerService.Info($"{module.ModuleName} module added successfully.");

                        return true;
                    }
                }
                catch (Exception ex)
                {
                    _loggerService.Error($"An error occurred loading module {module.ModuleName}", ex.Message, ex);
                    return false;
                }
            }
        }

        private async void SaveUserLoginLogForStsVesselUser()
        {
            UserLoginLogDetail userLoginLogDetail = ServiceLocator.Current.GetInstance<ISecurityService>().UserLoginLogDetail;
            // A default CancellationToken, which is never cancelled.
            CancellationToken token = new CancellationToken();
            var service = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;

            try
            {
                var isSuccess = await service.SaveUserLoginLog(userLoginLogDetail, token);
            }
            catch (Exception ex)
            {
                // Save failures are logged without an alert to the user.
                ServiceLocator.Current.GetInstance<ILoggerService>().ErrorWithoutAlert(ex.Message, ex);
            }
        }

		/// <summary>
		/// Gets the shared application settings from SST and initialises global settings.
		/// </summary>
		private async Task InitialiseGlobalSettings()
        {
            // Read at call time. Convert.ToBoolean returns false when the setting is null and
            // throws when it is not "true" or "false" text.
            var _isVesselView = Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"));
            var _runUpdaterApplication = Convert.ToBoolean(EndPoints.GetAppSetting("RunUpdaterApplication"));
            var _checkIsUpdatesAvailable = false;
            try
            {
                CancellationToken token = new CancellationToken();
                GlobalSettings = await ServiceLocator.Current.GetInstance<IUserSession>().GetGlobalSettings();

                _checkIsUpdatesAvailable = _isVesselView || _runUpdaterApplication ? (GlobalSettings != null && GlobalSettings.ReleaseVersion != DesktopVersion) : false;

                if (_checkIsUpdatesAvailable)
                {
                    if (_isVesselView)
                    {
                        // The vessel application asks its own updater API whether a client update
                        // exists and separately fetches details of any newer updater program.
                        _isUpdateAvailable = await ServiceLocator.Current.GetInstance<IDataService>().vesselUpdaterCoreAPI.CheckIsClientUpdateAvailable(DesktopVersion, token);
                        var updateRequest = await ServiceLocator.Current.GetInstance<IDataService>().vesselUpdaterCoreAPI.GetLatestUpdaterUpdateDetail(DesktopVersion, token);

                        if (updateRequest?.NewUpdaterVersion == true)
                        {
                            // A newer updater is installed in place at once, before the user is
                            // asked about the client update itself.
                            UpdateVesselClientUpdater(updateRequest);
                        }
                    }
                    else
                    {
                        _isUpdateAvailable = await ServiceLocator.Current.GetInstance<IDataService>().OfficeUpdaterCoreAPI.CheckIsClientUpdateAvailable(DesktopVersion, token);
                    }
                }
            }
            catch (OperationCanceledException)
            {
                //we don't do anything here. because, there will be versioning issues.
            }

            try
            {
                // Critical fixes are checked only in the office application. A failure is logged
                // and leaves the flag at its previous value.
                if (!_isVesselView)
                {
                    var fix = new CriticalFixHelper(DesktopVersion);
                    _isCriticalFixAvailable = await fix.IsCriticalFixAvailable();
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert("Failed to fecth critical fix details.", ex);
            }

            // Compares versions only and ignores the API answer, so it can be true even when no
            // update package was confirmed.
            IsUpdateAvailable = GlobalSettings != null && GlobalSettings.ReleaseVersion != DesktopVersion;

            if (IsUpdateAvailable == true)
            {
                // The prompt appears only when the API confirmed an update. CanClose is false, so
                // the user must choose Skip, which continues normal loading, or Update Now, which
                // launches the updater.
                if (_checkIsUpdatesAvailable && _isUpdateAvailable.HasValue && _isUpdateAvailable.Value)
                {
                    var btns = new List<ButtonCommand>();
                    btns.Add(new ButtonCommand("Skip", SkipAction) { IsCancel = true });
                    btns.Add(new ButtonCommand("Update Now", RunUpdater));

                    var para = new DialogParametersExtended("Confirm",
                        "You are not using the latest version of Shipsure." + "\n" + "Do you want to update.",
                        "GearGeometry",
                        btns.ToArray())
                    { CanClose = false };

                    new DialogService().Custom(para);
                }
                else if (_isCriticalFixAvailable)
                {
                    // A critical fix skips the prompt and starts the updater at once in critical
                    // mode. If the launch succeeds, the application shuts down.
                    UpdaterAction(isCriticalUpdate: true);
                }
                else
                {
                    // The version differs but nothing installable was confirmed, so only an alert
                    // is shown. The caller still runs LoadApplicationDetails because neither
                    // gating flag is set.
                    new DialogService().Alert("You are not using the latest version of Shipsure." + "\n" + "Please contact the administrator.");
                }
            }
            else if (_isCriticalFixAvailable)
            {
                // Same version but a critical fix is pending, so the updater is started in
                // critical mode.
                UpdaterAction(isCriticalUpdate: true);
            }

            if (_isVesselView)
            {
                // Convert.ToBoolean on a null boxed value returns false, so an unanswered check is
                // sent as false.
                Messenger.Default.Send(Convert.ToBoolean(_isUpdateAvailable), "AutoScanPCMessageToken");
            }
        }

        private void LoadApplicationDetails()
        {
            // Each call below starts asynchronous work and returns without waiting. GetCatalogue
            // and GetCurrentuser are async void, so their failures are not seen here, and the
            // properties they fill can still be null for a while after this method returns.
            GetCatalogue();
            GetCurrentuser();
            var taskMappedReport = GetMappedReportList();
            var taskGetVChatVLinkReferences = GetVChatVLinkReferences();
            // Vessel details and the platform access flag are fetched only in the vessel
            // application.
            if (Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication")))
                GetVesselDetails();
        }

        private async Task GetVChatVLinkReferences()
        {
            // Only the VChat VLink URL lookup code is requested, and the same key is used to pick
            // the result.
            List<string> enumList = new List<string>() { EnumsHelper.GetKeyValue(VesselAttributeLookupCodes.VChatVLinkURL) };

            List<VesselAttributeLookupResponse> response = new List<VesselAttributeLookupResponse>();

            try
            {
                // Cancellation leaves the empty list, so nothing is assigned; other exceptions
                // fault the task returned to LoadApplicationDetails.
                response = await ServiceLocator.Current.GetInstance<IDataService>().SSMarineAPI.GetVesselAttributeLookup(enumList, new CancellationToken());
            }
            catch (OperationCanceledException)
            {
            }

            if (response != null && response.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookupCodes.VChatVLinkURL)))
            {
                VesselAttributeLookupResponse urlLookup = response.FirstOrDefault(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookupCodes.VChatVLinkURL));
                if (urlLookup != null && !string.IsNullOrWhiteSpace(urlLookup.Param1))
                {
                    // Param1 holds the JSON form of VChatVLinkURL. A blank Param1 keeps the
                    // previous references.
                    VChatVLinkURLReferences = JsonConvert.DeserializeObject<VChatVLinkURL>(urlLookup.Param1);
                }
            }
        }

        private void SkipAction()
        {
            // Skip continues the normal start-up that was held back at login.
            LoadApplicationDetails();
        }

        private void RunUpdater()
        {
            // Update Now starts the updater in non-critical mode.
            UpdaterAction(false);
        }

        private void UpdaterAction(bool isCriticalUpdate)
        {
            bool _isVesselView = Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"));
            AccessToken tokenData = null;
            string updaterExePath = Constant.UpdaterPath;
            string officeUpdaterPath = Constant.OfficeUpdaterPath;
            try
            {
                if (_isVesselView)
                {
                    // The vessel updater receives at most one argument: the current JWT token as
                    // JSON, when one is available.
                    var startInfo = new ProcessStartInfo();
                    startInfo.FileName = updaterExePath;

                    var arguments = new List<string>();

                    try
                    {
                        // Any failure while reading the token is swallowed, and the updater then
                        // starts without it.
                        tokenData = ServiceLocator.Current.GetInstance<ISecurityService>().GetCurrentJWTToken();
                    }
                    catch
                    {
                    }

                    if (tokenData != null)
                    {
                        var jsonValue = JsonConvert.SerializeObject(tokenData);
                        arguments.Add(jsonValue);
                    }

                    // Each argument is quoted for the Windows command line so that JSON quotes and
                    // spaces survive as one argument.
                    startInfo.Arguments = string.Join(" ", arguments.Select(a => QuoteArgument(a)).ToArray());
                    var process = Process.Start(startInfo);
                }
                else
                {
                    UserLoginLogDetail userLoginLogDetail = ServiceLocator.Current.GetInstance<ISecurityService>().UserLoginLogDetail;

                    var startInfo = new ProcessStartInfo();
                    var arguments = new List<string>();
                    try
                    {
                        tokenData = ServiceLocator.Current.GetInstance<ISecurityService>().GetCurrentJWTToken();
                    }
                    catch
                    {
                    }

                    startInfo.FileName = officeUpdaterPath;

                    // The office updater gets the critical flag as "True" or "False", then the
                    // user id, then the token JSON if present. With a login detail but no token
                    // only two arguments are passed.
                    if (userLoginLogDetail != null)
                    {
                        arguments.Add(isCriticalUpdate.ToString());
                        arguments.Add(userLoginLogDetail.UserId);
                        if (tokenData != null)
                        {
                            var jsonValue = JsonConvert.SerializeObject(tokenData);
                            arguments.Add(jsonValue);
                        }
                    }
                    else
                    {
                        // Without a login detail the argument count is padded to three with empty
                        // strings, which QuoteArgument turns into "" each.
                        arguments.Add(isCriticalUpdate.ToString());
                        arguments.Add("");
                        arguments.Add("");
                    }

                    startInfo.Arguments = string.Join(" ", arguments.Select(a => QuoteArgument(a)).ToArray());
                    var process = Process.Start(startInfo);
                }
                // Runs only when Process.Start did not throw. The application closes, leaving the
                // updater process to continue.
                Application.Current.Shutdown();
            }
            catch (Exception ex)
            {
                // If the updater could not be started, start-up continues as if the update was
                // skipped and the error is logged.
                LoadApplicationDetails();
                _loggerService.Error("Shipsure update cancelled. " + "\n" + "Please contact administrator.", ex.Message, ex);
            }
        }

        private async void GetVesselDetails()
        {
            CancellationToken token = new CancellationToken();
            // The platform access flag is requested only after vessel details arrived, because it
            // needs the vessel id.
            await GetVesselDetailsAsync(token);

            if (VesselDetails != null)
            {
                //Check VESSEL_SERVICE_VESSELPARAMETERS item VVL_VES_ACCESSTOVPLATFORM
                //This should return access based on VesselId provided. If GLOBAL_VALUE set to 1 and VesselId is passed, check explicit record exists for this VesselId
                await GetVesselAccessToVPlatformFlag(token);
            }
        }

        private async Task GetVesselDetailsAsync(CancellationToken token)
        {
            // Replaces VesselDetails with whatever the API returns, null included.
            VesselDetails = await ServiceLocator.Current.GetInstance<IDataService>()
                .SSSharedAPI.GetVesselInfo(token);
        }

        public async Task GetVesselAccessToVPlatformFlag(CancellationToken token)
        {
            // Callable on its own. It fetches vessel details first when they are not loaded yet.
            if (VesselDetails == null)
            {
                await GetVesselDetailsAsync(token);
            }
            // Once the flag has a value the query is skipped, so it is computed at most once while
            // this service holds it.
            if (VesselDetails != null && !string.IsNullOrWhiteSpace(VesselDetails.VesselId)
                && VesselAccessToVPlatform == null)
            {
                GetVesselSpecificAttributeValuesRequest request = new GetVesselSpecificAttributeValuesRequest
                {
                    VesselId = VesselDetails.VesselId,
                    VlkIds = new List<string>() { "MRAA00000099" }
                };
                // Requests the single attribute by its id and matches the result below with the
                // same id.
                var response = await ServiceLocator.Current.GetInstance<IDataService>().VesselServiceCoreAPI.GetVesselSpecificAttributeValues(request, token);
                if (response != null)
                {
                    VesselAttributeSpecificValue hasAccess = response.FirstOrDefault(x => x.VlkId == "MRAA00000099");
                    if (hasAccess != null)
                    {
                        // A vessel-specific BitValue takes priority. Otherwise the global value is
                        // converted to a bool. With no matching entry the flag stays null, and a
                        // later call asks again.
                        VesselAccessToVPlatform = hasAccess.BitValue ?? Convert.ToBoolean(hasAccess.GlobalValue);
                    }
                }
            }
        }

        private async void GetCurrentuser()
        {
            CancellationToken token = new CancellationToken();
            // Assigned when the request completes; async void, so an exception here is not
            // returned to the caller.
            VesselUserDetail = await ServiceLocator.Current.GetInstance<IDataService>()
                .SSSharedAPI.GetCurrentVeselUser(token);
        }

        private async Task GetMappedReportList()
        {
            var apiService = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;
            // Holds the file names checked by GetReportSecurityByFileName.
            _mappedReportList = await apiService.GetMappedReportFileNames();
        }

        public bool GetReportSecurityByFileName(string reportFileName)
        {
            // Uses object.Equals, which for strings is an exact, case-sensitive match. The result
            // is false until the list arrives and again after a login change clears it.
            return _mappedReportList != null && _mappedReportList
                .Any(x => Equals(x.FileName, reportFileName));
        }

        private void ClearMappedReportList()
        {
            if (_mappedReportList != null)
            {
                _mappedReportList.Clear();
            }
        }

        public List<Report> GetReports(string moduleName)
        {
            var reg = GetModule(moduleName);
            if (reg != null)
            {
                // Null until InitialiseReports has run for the module through GetView.
                return reg.MappedReports;
            }
            return null;
        }

        private async Task InitialiseDetialsAsync(ModuleInfoExtended reg)
        {
            // Nothing is fetched when logged out, so a module viewed without a login keeps null
            // security and is treated as denied by GetSecurityKey.
            if (ServiceLocator.Current.GetInstance<ISecurityService>().IsLoggedIn)
            {
                if (reg.Security == null)
                {
                    await reg.InitialiseSecurity();
                }

                if (reg.MappedReports == null)
                {
                    await reg.InitialiseReports();
                }

                if (reg.ControlDetails == null)
                {
                    await reg.InitialiseControlDetails();
                }
            }
        }

        private void UpdateVesselClientUpdater(LatestUpdaterUpdateDetail downloadRequest)
        {
            if (downloadRequest != null)
            {
                // A fresh log writer per run, shared by CreateLog in every step below.
                _updaterLogger = new LogMonitoring();
                var appVersion = DesktopVersion;
                FileCompressionHelper fileCompressionHelper = new FileCompressionHelper();

                // Wipes and recreates the source download and temp folders, so no files from an
                // earlier run are mixed in.
                CheckAndCreateRequiredFolder();

                if (downloadRequest.IsFileExist)
                {
                    if (downloadRequest != null && downloadRequest.IsSuccess && downloadRequest.UpdaterFileStream != null)
                    {
                        CreateLog($"Download complete of Version no - {downloadRequest.UpdateVersion}");
                        CreateLog($"Updating to version number - {downloadRequest.UpdateVersion}");
                        // The version string and file name come from the server response and
                        // become path parts here.
                        var sourceExtractedData = Path.Combine(Constant.SourceDownloadUpdatePath, downloadRequest.UpdateVersion);
                        var updaterFilePath = Path.Combine(sourceExtractedData, downloadRequest.FileName);
                        var tempExtractedData = Path.Combine(Constant.TempPath, downloadRequest.UpdateVersion, "Update");

                        // Each combined path must resolve inside its intended folder. A value such
                        // as "..\\other" that points elsewhere aborts the update with a log entry
                        // before anything is written.
                        if (!IsPathInsideFolder(Constant.SourceDownloadUpdatePath, sourceExtractedData)
                            || !IsPathInsideFolder(sourceExtractedData, updaterFilePath)
                            || !IsPathInsideFolder(Constant.TempPath, tempExtractedData))
                        {
                            CreateLog($"Failed to update Client Updater.{Environment.NewLine}Invalid update file location for version number {downloadRequest.UpdateVersion}.");
                            return;
                        }

                        if (!Directory.Exists(sourceExtractedData))
                        {
                            Directory.CreateDirectory(sourceExtractedData);
                        }
                        // Writes the downloaded package bytes to disk, overwriting any file of the
                        // same name.
                        using (FileStream fs = File.Create(updaterFilePath))
                        {
                            fs.Write(downloadRequest.UpdaterFileStream, 0, downloadRequest.UpdaterFileStream.Length);
                        }

                        if (!Directory.Exists(tempExtractedData))
                        {
                            Directory.CreateDirectory(tempExtractedData);
                        }

                        // Success is an empty or blank return; any other text is treated as the
                        // error message and logged.
                        var folderpath = fileCompressionHelper.Decompress(updaterFilePath, tempExtractedData);
                        if (string.IsNullOrWhiteSpace(folderpath))
                        {
                            // Files are installed only if extraction produced at least one entry.
                            if (Directory.EnumerateFileSystemEntries(tempExtractedData).Any())
                            {
                                // Copying must finish before the config clean-up and before the
                                // source and temp folders are deleted below.
                                CopyUpdaterFiles(tempExtractedData);
                                DeletedUnwantedFilesAndFolders();

                                //Clear the source and Temp folders
                                if (Directory.Exists(sourceExtractedData))
                                {
                                    Directory.Delete(sourceExtractedData, true);
                                }
                                if (Directory.Exists(tempExtractedData))
                                {
                                    Directory.Delete(tempExtractedData, true);
                                }
                            }
                        }
                        else
                        {
                            CreateLog($"Failed to update Client Updater.{Environment.NewLine}{folderpath}");
                        }
                    }
                    else
                    {
                        if (downloadRequest != null && downloadRequest.IsError)
                        {
                            CreateLog(downloadRequest.Error);
                        }
                        CreateLog($"Update file can not be downloaded.");
                    }
                }
                else
                {
                    // IsFileExist false means the server had no package for this version; only a
                    // log entry is written.
                    CreateLog($"Update file not found for version number {downloadRequest.UpdateVersion}.");
                }
            }
        }

        /// <summary>
        /// Quotes one argument using the Windows command-line rules: backslashes are literal unless
        /// they precede a quote. Before a quote, n backslashes become 2n+1 plus the quote. Trailing
        /// backslashes are doubled so the closing quote is kept. Examples: a"b becomes "a\"b",
        /// C:\dir\ becomes "C:\dir\\", and null becomes "".
        /// </summary>
        private static string QuoteArgument(string arg)
        {
            var sb = new System.Text.StringBuilder("\"");
            int backslashes = 0;
            foreach (var c in arg ?? string.Empty)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                // Flushes the counted backslashes. They are doubled and escaped when a quote
                // follows, and copied unchanged before any other character.
                sb.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            // Backslashes at the end would otherwise escape the closing quote.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        private static bool IsPathInsideFolder(string folder, string path)
        {
            // GetFullPath resolves any ".." parts, and a single trailing separator is added so
            // "C:\Temp" does not match "C:\Temp2\x". The folder itself does not count as inside,
            // because its full path lacks the added separator.
            var folderFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var pathFull = Path.GetFullPath(path);
            // The comparison ignores case to match the Windows file system.
            return pathFull.StartsWith(folderFull, StringComparison.OrdinalIgnoreCase);
        }

        private void CheckAndCreateRequiredFolder()
        {
            // The master updates folder is kept. The source and temp folders are always rebuilt
            // empty.
            if (!Directory.Exists(Constant.MasterUpdatesPath)) Directory.CreateDirectory(Constant.MasterUpdatesPath);
            if (Directory.Exists(Constant.SourceDownloadUpdatePath)) Directory.Delete(Constant.SourceDownloadUpdatePath, true);
            Directory.CreateDirectory(Constant.SourceDownloadUpdatePath);
            if (Directory.Exists(Constant.TempPath)) Directory.Delete(Constant.TempPath, true);
            Directory.CreateDirectory(Constant.TempPath);
        }

        private void CopyUpdaterFiles(string updaterAppPathNewVersionFolder)
        {
            // The current Updater folder under the application base directory is swapped with a
            // backup named Updater_Old.
            var updaterOldDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater_Old");
            var updaterCurrentDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater");

            List<string> dirList = new List<string>();
            if (Directory.Exists(updaterAppPathNewVersionFolder))
            {
                try
                {
                    // A failure while listing the files leaves the list empty, and the swap is
                    // skipped.
                    dirList = Directory.GetFiles(updaterAppPathNewVersionFolder, "*.*", SearchOption.AllDirectories).ToList();
                }
                catch (Exception) { }
                if (dirList != null && dirList.Any())
                {
                    if (Directory.Exists(updaterOldDir))
                    {
                        try
                        {
                            // An older backup is removed first so the move below can reuse the
                            // name.
                            Directory.Delete(updaterOldDir, true);
                        }
                        catch (Exception) { }
                    }

                    try
                    {
                        // If the move fails, for example because a file is locked, the current
                        // Updater folder stays and the new files are copied over it.
                        Directory.Move(updaterCurrentDir, updaterOldDir);
                    }
                    catch (Exception) { }

                    CreateLog("Updater Files copied in Backup folder...");
                    if (!Directory.Exists(updaterCurrentDir))
                    {
                        Directory.CreateDirectory(updaterCurrentDir);
                    }

                    CreateLog("Files and Folder deleted from Updater Folder...");
                    // Files are copied flat into the Updater folder, and the extracted package is
                    // deleted only when the copy reports success.
                    var isNewUpdaterCopied = CopyApplication(updaterAppPathNewVersionFolder, updaterCurrentDir, false);
                    if (isNewUpdaterCopied)
                    {
                        CreateLog("Updater Files updated with latest files...");
                        try
                        {
                            Directory.Delete(updaterAppPathNewVersionFolder, true);
                        }
                        catch (Exception) { }
                    }
                    else
                    {

                        // On failure the backup copy is copied back into the Updater folder so a
                        // working updater remains.
                        var isOldupdaterCopied = CopyApplication(updaterOldDir, updaterCurrentDir, false);
                        if (isOldupdaterCopied)
                        {
                            CreateLog("Updater Files are restored to previous version...");
                        }
                    }
                }
            }

            if (Directory.Exists(updaterOldDir))
            {
                try
                {
                    var dirInfo = new DirectoryInfo(updaterOldDir);
                    // App.*.config files left in the backup folder are deleted one by one, and any
                    // failure is ignored.
                    foreach (var file in dirInfo.EnumerateFiles("App.*.config"))
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch (Exception) { }
                    }
                }
                catch (Exception) { }
            }
        }

        private bool CopyApplication(string sourceLocation, string destinationLocation, bool isBackup)
        {
            bool isSuccess = false;
            // The folder name is used only in backup mode, to skip any path that contains it.
            var latestVersionFolder = EndPoints.GetAppSetting("UpdaterLatestVersionFolderName").ToString();
            if (Directory.Exists(sourceLocation))
            {
                List<string> dirList = Directory.GetFiles(sourceLocation, "*.*", SearchOption.AllDirectories).ToList();
                ObservableCollection<string> updateFilelist = new ObservableCollection<string>();

                List<string> currentExeList = new List<string>();

                if (isBackup)
                {
                    // Matching is a case-insensitive substring test on the full path, so a parent
                    // folder with the same name also excludes its files.
                    foreach (var item in dirList.Where(x => !x.ToLower().Contains(latestVersionFolder.ToLower())))
                    {
                        if (item.ToLower().EndsWith(".exe"))
                        {
                            currentExeList.Add(item);
                        }
                        else
                        {
                            updateFilelist.Add(item);
                        }
                    }
                }
                else
                {
                    foreach (var item in dirList)
                    {
                        if (item.ToLower().EndsWith(".exe"))
                        {
                            currentExeList.Add(item);
                        }
                        else
                        {
                            updateFilelist.Add(item);
                        }
                    }
                }

                // Executables are appended after all other files, so they are the last files
                // copied.
                if (currentExeList.Any())
                {
                    foreach (var item in currentExeList)
                    {
                        updateFilelist.Add(item);
                    }
                }

                // Any path containing "logs" in any case is skipped, folder names included.
                foreach (var filename in updateFilelist.Where(x => !x.ToLower().Contains("logs")))
                {
                    var logFileCopied = "File Copied: {0} in {1} ";
                    var logFailed = "Failed to copy file: {0} in {1} ";
                    try
                    {
                        // Only the file name is kept, so the source tree is flattened, and
                        // same-named files from different subfolders overwrite one another.
                        var destinationFile = Path.Combine(destinationLocation, Path.GetFileName(filename));
                        File.Copy(filename, destinationFile, true);
                        CreateLog(String.Format(logFileCopied, filename, destinationLocation));
                        // Each copy overwrites the flag, so the result reflects only the last file
                        // attempted. With no files, or no source folder, it stays false.
                        isSuccess = true;
                    }
                    catch (Exception ex)
                    {
                        isSuccess = false;
                        CreateLog(String.Format(logFailed, filename, destinationLocation));
                        CreateLog("Failed to update Client Updater." + Environment.NewLine + ex.Message);
                    }
                }
            }
            return isSuccess;
        }
        private void DeletedUnwantedFilesAndFolders()
        {
            // Removes the Updater Config folder, the application Config folder and the updater's
            // exe.config under the parent application path. Each removal is tried on its own, and
            // its outcome is logged.
            var destinationConfigFolder = Path.Combine(Path.Combine(Constant.ParentApplicationPath, "Updater"), "Config");

            if (Directory.Exists(destinationConfigFolder))
            {
                try
                {
                    Directory.Delete(destinationConfigFolder, true);
                    CreateLog($"Updater - Config folder deleted - {destinationConfigFolder}");
                }
                catch (Exception ex)
                {
                    CreateLog("Updater - Config folder deletion failed." + Environment.NewLine + ex.Message);
                }
            }

            var destinationApplicationConfigFolder = Path.Combine(Constant.ParentApplicationPath, "Config");
            if (Directory.Exists(destinationApplicationConfigFolder))
            {
                try
                {
                    Directory.Delete(destinationApplicationConfigFolder, true);
                    CreateLog($"Application - Config folder deleted - {destinationApplicationConfigFolder}");
                }
                catch (Exception ex)
                {
                    CreateLog("Application - Config folder deletion failed." + Environment.NewLine + ex.Message);
                }
            }

            var destinationApplicationUpdaterConfigFile = Path.Combine(Constant.ParentApplicationPath, "EvraTo.Framework.ShipsureUpdater.exe.config");
            if (File.Exists(destinationApplicationUpdaterConfigFile))
            {
                try
                {
                    File.Delete(destinationApplicationUpdaterConfigFile);
                    CreateLog($"Application - Shipure Updater Config file deleted - {destinationApplicationUpdaterConfigFile}");
                }
                catch (Exception ex)
                {
                    CreateLog("Application - Shipure Updater Config file deletion failed." + Environment.NewLine + ex.Message);
                }
            }
        }

        private void CreateLog(string message)
        {
            // Needs _updaterLogger, which only UpdateVesselClientUpdater sets. Calling this before
            // that method has run throws a null reference exception.
            _updaterLogger.WriteLog(message);
        }
    }
}
