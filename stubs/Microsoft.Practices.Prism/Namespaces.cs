// Stand-in for Prism namespaces that some files import and call nothing from (Commands, Events,
// Composition, ViewModel, Mvvm): these keep each namespace in existence and add no member.
namespace Microsoft.Practices.Prism.Commands
{
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.Practices.Prism.Events
{
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.Practices.Prism.Composition
{
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.Practices.Prism.ViewModel
{
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.Practices.Prism.Mvvm
{
    internal static class NamespaceMarker
    {
    }
}
