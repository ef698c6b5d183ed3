/*
 * Pairs a view's INavigationContext with an IsDialog flag, both read-only.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Common.Services
{
    public interface INavigationInfo
    {
        INavigationContext Context { get; }

        bool IsDialog { get; }
    }
}
