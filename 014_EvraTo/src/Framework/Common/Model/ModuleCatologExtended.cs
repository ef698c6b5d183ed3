/*
 * Extends a Prism module catalog so that it also keeps every added ModuleInfoExtended in a
 * dictionary keyed by name. Only modules not marked as required are passed on to the base catalog.
 * Module info of any other type is ignored entirely.
 */
using Microsoft.Practices.Prism.Modularity;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model
{
    public class ModuleCatologExtended : ModuleCatalog, IModuleCatologExtended
    {
        private readonly Dictionary<String, ModuleInfoExtended> _extendedModules;

        public Dictionary<String, ModuleInfoExtended> ExtendedModules
        {
            get { return _extendedModules; }
        }

        public ModuleCatologExtended()
        {
            // Keys ignore case, so "Sales" and "SALES" name the same module.
            _extendedModules = new Dictionary<String, ModuleInfoExtended>(StringComparer.OrdinalIgnoreCase);
        }

        public override void AddModule(Microsoft.Practices.Prism.Modularity.ModuleInfo moduleInfo)
        {
            var extendedModuleInfo = moduleInfo as ModuleInfoExtended;

            if (extendedModuleInfo != null)
            {
                if (!extendedModuleInfo.IsRequired)
                {
                    base.AddModule(moduleInfo);
                }
                // The first entry for a name is kept and later duplicates are skipped here, even
                // though a non-required duplicate has already been passed to the base catalog.
                if (!_extendedModules.ContainsKey(moduleInfo.ModuleName))
                {
                    _extendedModules.Add(moduleInfo.ModuleName, extendedModuleInfo);
                }
            }
        }
    }
}
