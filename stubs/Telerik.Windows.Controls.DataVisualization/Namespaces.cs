// Stand-in for Telerik UI for WPF: namespaces that this program imports but takes no type from.

namespace Telerik.Charting
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Chart
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Charting
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Charting.Primitives
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.ColumnChart
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.DataVisualization
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.DataVisualization.Charting
{
    internal static class NamespaceMarker
    {
    }
}
