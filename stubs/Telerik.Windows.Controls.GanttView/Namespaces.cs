// Stand-in for Telerik UI for WPF: namespaces that this program imports but takes no type from.

namespace Telerik.Windows.Controls.GanttView.CellContainer
{
    internal static class NamespaceMarker
    {
    }
}
