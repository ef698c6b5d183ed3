/*
 * Declares the module registry that view models share. It registers module info and maps
 * moduleName/viewName pairs to FrameworkElement view types, optionally with a
 * BaseNavigationViewModel and a Unity InjectionConstructor. Views are then resolved asynchronously
 * by the same pair. It also answers per-module security, report and control lookups and exposes
 * read-only session data such as GlobalSettings and vessel details. ModulesLoaded is its only
 * event.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Chat;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Services
{
    public interface IModuleService
    {
        event EventHandler ModulesLoaded;
        GlobalSettings GlobalSettings { get;  }
        EvraTo.Contracts.Custom.Common.VesselInfo VesselDetails { get; }
        VesselUserMain VesselUserDetail { get; }
        bool ShowSendDontSendAlert { get; }
        string DesktopVersion { get; }
        /// <summary>
        /// Nullable, so null is a third state alongside true and false. VesselAccessToVPlatform
        /// below works the same way.
        /// </summary>
        bool? IsUpdateAvailable { get; }
        ManifestConfiguration ManifestConfiguration { get; }
        bool? VesselAccessToVPlatform {get; }
        VChatVLinkURL VChatVLinkURLReferences { get; }

        void RegisterModuleInformation(ModuleInfo info);
        void RegisterView<T>(string moduleName, string viewName) where T : FrameworkElement;
        void RegisterView<T, TViewModel>(string moduleName, string viewName) where T : FrameworkElement where TViewModel : BaseNavigationViewModel;
        /// <summary>
        /// The InjectionConstructor overload lets the registration fix which constructor is used
        /// when the view model is built.
        /// </summary>
        void RegisterView<T, TViewModel>(string moduleName, string viewName, Microsoft.Practices.Unity.InjectionConstructor constructor) where T : FrameworkElement where TViewModel : BaseNavigationViewModel;
        /// <summary>
        /// Looks up by the same two strings given to RegisterView. HasView checks that pair without
        /// resolving a view.
        /// </summary>
        Task<FrameworkElement> GetView(string moduleName, string viewName);
        Task<FrameworkElement> GetView(string moduleName, string viewName, Microsoft.Practices.Unity.ParameterOverrides parameters);
        bool HasView(string moduleName, string viewName);
        /// <summary>
        /// Returns one ControlPermission for a key, while GetSecurityKeys returns every one for the
        /// module.
        /// </summary>
        ControlPermission GetSecurityKey(string moduleName, string key);
        List<ControlPermission> GetSecurityKeys(string moduleName);
        /// <summary>
        /// Keys on a report file name alone, not a module name.
        /// </summary>
        bool GetReportSecurityByFileName(string reportFileName);
        List<Report> GetReports(string ModuleName);
        ModuleInfoExtended GetModule(string moduleName);
        void AddStartupModule(Module module);
        Task<List<Module>> GetModules();
        ControlDetailResponse GetControlDetail(string moduleName, string key);
        void RegisterViewResolved(string moduleName, Action<FrameworkElement> onViewResolved);
        /// <summary>
        /// Returns a bare Task with no value, so callers cannot read a result from the call itself.
        /// </summary>
        Task GetVesselAccessToVPlatformFlag(CancellationToken token);
    }
}
