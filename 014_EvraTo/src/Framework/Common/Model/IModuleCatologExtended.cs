/*
 * Extends the Prism module catalog with a string-keyed dictionary of ModuleInfoExtended entries.
 */
using Microsoft.Practices.Prism.Modularity;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model
{
    public interface IModuleCatologExtended: IModuleCatalog
    {
        Dictionary<string, ModuleInfoExtended> ExtendedModules { get; }
    }
}
