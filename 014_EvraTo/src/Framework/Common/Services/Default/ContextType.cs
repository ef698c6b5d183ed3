/*
 * Names the six kinds of context that INavigationContext.ContextType can report.
 */
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Services.Default
{
    public enum ContextType
    {
        Home,
        Module,
        New,
        Dialog,
        Design,
        Page
    }
}
