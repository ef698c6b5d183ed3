// Stand-in for Telerik UI for WPF: namespaces that this program imports but takes no type from.

namespace Telerik.Windows.Controls.Carousel
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Chromes
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Data
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Data.Collections
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Data.DataForm
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Data.Edit
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Data.PropertyGrid
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Data.PropertyGrid.Editors
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Data.Validation
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Data.ValidationSummary
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Data.ValueFilter.FilterCustomization
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.DataForm.Themes
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Docking
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.DragDrop
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Export
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.FieldList
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.FileDialogs
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.FilesProvider
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.FilterEditors
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.FormatProviders
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Input
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Navigation
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Primitives
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.RadHtmlPlaceholder
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.RadWindowConfirmBox
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Ribbon
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.RibbonView
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Theming
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.TransitionEffects
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.TreeView
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Controls.Wizard
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Data.Entity
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Diagnostics
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Diagrams.Core
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Extensions
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Imaging.Tools
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Shared.Extensions
{
    internal static class NamespaceMarker
    {
    }
}
namespace Telerik.Windows.Themes
{
    internal static class NamespaceMarker
    {
    }
}
