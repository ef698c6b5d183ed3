// Stand-in for namespaces of the Telerik library that this program's files import (using) but
// take no type from: each holds an internal marker so that the using compiles.

namespace Telerik.Windows.Controls.Spreadsheet.Commands
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Controls.Spreadsheet.Extensions
{
    internal static class NamespaceMarker
    {
    }
}
