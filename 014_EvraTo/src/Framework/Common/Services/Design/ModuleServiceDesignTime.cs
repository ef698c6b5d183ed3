/*
 * Stands in for the module service at design time. Lookups return new empty objects or fixed
 * permissive answers, while registration and view resolution throw. The object-valued
 * expression-bodied properties build a fresh instance on each read, so changes made to a returned
 * object are not kept.
 */
using Microsoft.Practices.Unity;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using Module = EvraTo.Framework.Common.Model.SharedAPI.Module;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Chat;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using ManifestConfiguration = EvraTo.Framework.Common.Services.Default.ManifestConfiguration;
using VesselInfo = EvraTo.Contracts.Custom.Common.VesselInfo;

namespace EvraTo.Framework.Common.Services.Design
{
    public class ModuleServiceDesignTime : IModuleService
    {
        public event EventHandler ModulesLoaded;

        /// <summary>
        /// Never assigned here, so it stays null, as do VesselAccessToVPlatform and
        /// VChatVLinkURLReferences.
        /// </summary>
        public bool? IsUpdateAvailable { get; private set; }

        public GlobalSettings GlobalSettings => new GlobalSettings();

        public string DesktopVersion
        {
            get
            {
                // Get the current version of the desktop assembly
                var desktopVersionObject = Assembly.GetEntryAssembly().GetName().Version;

                // Rebuild the full version string
                return desktopVersionObject.Major + "." + desktopVersionObject.Minor + "." + desktopVersionObject.Build + "." + desktopVersionObject.Revision.ToString("D3");                
            }
        }

        public VesselInfo VesselDetails => new VesselInfo();
        public VesselUserMain VesselUserDetail => new VesselUserMain();
        public bool ShowSendDontSendAlert => true;
        public ManifestConfiguration ManifestConfiguration => new ManifestConfiguration();

        public bool? VesselAccessToVPlatform { get; }
        public VChatVLinkURL VChatVLinkURLReferences { get; }

        /// <summary>
        /// The registration members throw NotSupportedException, so any design-time path that
        /// registers modules or views stops here.
        /// </summary>
        public void RegisterModuleInformation(ModuleInfo info)
        {
            throw new NotSupportedException();
        }

        public void RegisterView<T>(string moduleName, string viewName) where T : FrameworkElement
        {
            throw new NotSupportedException();
        }

        public void RegisterView<T, TViewModel>(string moduleName, string viewName) where T : FrameworkElement where TViewModel : BaseNavigationViewModel
        {
            throw new NotSupportedException();
        }

        public void RegisterView<T, TViewModel>(string moduleName, string viewName, InjectionConstructor constructor) where T : FrameworkElement where TViewModel : BaseNavigationViewModel
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// View resolution is unsupported too, even though HasView below reports every view as
        /// present.
        /// </summary>
        public Task<FrameworkElement> GetView(string moduleName, string viewName)
        {
            throw new NotSupportedException();
        }

        public Task<FrameworkElement> GetView(string moduleName, string viewName, ParameterOverrides parameters)
        {
            throw new NotSupportedException();
        }

        public bool HasView(string moduleName, string viewName)
        {
            return true;
        }

        /// <summary>
        /// Every key resolves to granted, with an empty control id.
        /// </summary>
        public ControlPermission GetSecurityKey(string moduleName, string key)
        {
            return new ControlPermission
            {
                ControlId = Guid.Empty,
                Permission = true
            };
        }

        public List<ControlPermission> GetSecurityKeys(string moduleName)
        {
            return new List<ControlPermission>();
        }

        /// <summary>
        /// Reports, by contrast, are always denied, and the report list is empty.
        /// </summary>
        public bool GetReportSecurityByFileName(string reportFileName)
        {
            return false;
        }

        public List<Report> GetReports(string moduleName)
        {
            return new List<Report>();
        }

        /// <summary>
        /// Built with both constructor arguments null.
        /// </summary>
        public ModuleInfoExtended GetModule(string moduleName)
        {
            return new ModuleInfoExtended(null, null);
        }

        /// <summary>
        /// Throws NotImplementedException, unlike the registration members, which throw
        /// NotSupportedException.
        /// </summary>
        public Task<List<Module>> GetModules()
        {
            throw new NotImplementedException();
        }

        public ControlDetailResponse GetControlDetail(string moduleName, string key)
        {
            return new ControlDetailResponse
            {
                ControlId = Guid.Empty,
                ControlName = ""
            };
        }

        public void AddStartupModule(Module module)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The callback is never stored or invoked.
        /// </summary>
        public void RegisterViewResolved(string moduleName, Action<FrameworkElement> onViewResolved)
        {

        }

        /// <summary>
        /// Contains no await, so the returned task is already complete and the token is ignored.
        /// </summary>
        public async Task GetVesselAccessToVPlatformFlag(CancellationToken token)
        {
            
        }
    }
}
