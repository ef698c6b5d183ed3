// Stand-in for Prism's Microsoft.Practices.Prism.Modularity.ModuleManager: finds a module in the
// catalog by name, creates its IModule type through the service locator (so the container fills
// its constructor) and initializes it once.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.ServiceLocation;

namespace Microsoft.Practices.Prism.Modularity
{
    public class ModuleManager : IModuleManager
    {
        private readonly ModuleCatalog moduleCatalog;

        public ModuleManager(IModuleCatalog moduleCatalog)
        {
            this.moduleCatalog = moduleCatalog as ModuleCatalog
                ?? throw new ArgumentException("The module manager works on a ModuleCatalog.", nameof(moduleCatalog));
        }

        /// <summary>
        /// Initializes the named module unless it already is. A name the catalog does not hold,
        /// or a type that cannot be found or is no IModule, throws.
        /// </summary>
        public void LoadModule(string moduleName)
        {
            var moduleInfo = moduleCatalog.Find(moduleName);
            if (moduleInfo == null)
            {
                throw new InvalidOperationException($"Module '{moduleName}' is not in the module catalog.");
            }

            lock (moduleInfo)
            {
                if (moduleInfo.State == ModuleState.Initialized)
                {
                    return;
                }

                var moduleType = FindType(moduleInfo);
                var module = ServiceLocator.Current.GetInstance(moduleType) as IModule;
                if (module == null)
                {
                    throw new InvalidOperationException($"Module '{moduleName}' type {moduleType} is no IModule.");
                }

                module.Initialize();
                moduleInfo.State = ModuleState.Initialized;
            }
        }

        private static Type FindType(ModuleInfo moduleInfo)
        {
            var type = Type.GetType(moduleInfo.ModuleType, false);
            if (type != null)
            {
                return type;
            }

            // A module assembly loaded from the modules folder is not found by name: look among
            // the loaded assemblies, then load it from where the catalog says it lies.
            var typeName = moduleInfo.ModuleType.Split(',')[0].Trim();
            type = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(typeName, false))
                .FirstOrDefault(t => t != null && t.AssemblyQualifiedName == moduleInfo.ModuleType);
            if (type == null && !string.IsNullOrEmpty(moduleInfo.Ref))
            {
                var path = Uri.TryCreate(moduleInfo.Ref, UriKind.Absolute, out var uri) && uri.IsFile
                    ? uri.LocalPath
                    : moduleInfo.Ref;
                if (File.Exists(path))
                {
                    type = Assembly.LoadFrom(path).GetType(typeName, false);
                }
            }
            if (type == null)
            {
                throw new InvalidOperationException(
                    $"Module '{moduleInfo.ModuleName}' type '{moduleInfo.ModuleType}' was not found.");
            }
            return type;
        }
    }
}
