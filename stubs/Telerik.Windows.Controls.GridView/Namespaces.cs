// Stand-in for Telerik UI for WPF: namespaces that this program imports but takes no type from.

namespace Telerik.Windows.Controls.Grid
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.GridView.Animations
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.GridView.Export
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.GridViewHierarchy
{
    internal static class NamespaceMarker
    {
    }
}
