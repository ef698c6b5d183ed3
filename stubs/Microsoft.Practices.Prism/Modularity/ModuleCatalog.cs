// Stand-in for Prism's Microsoft.Practices.Prism.Modularity.ModuleCatalog: keeps the modules added
// to it, in order, for the module manager to find by name.
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Modularity
{
    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<ModuleInfo> modules = new List<ModuleInfo>();

        public virtual void AddModule(ModuleInfo moduleInfo)
        {
            lock (modules)
            {
                modules.Add(moduleInfo);
            }
        }

        internal ModuleInfo Find(string moduleName)
        {
            lock (modules)
            {
                return modules.Find(m => m.ModuleName == moduleName);
            }
        }
    }
}
