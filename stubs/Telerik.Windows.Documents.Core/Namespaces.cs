// Stand-in for namespaces of the Telerik library that this program's files import (using) but
// take no type from: each holds an internal marker so that the using compiles.

namespace Telerik.Documents.Core.Fonts
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Core.Data
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Core.Fonts
{
    internal static class NamespaceMarker
    {
    }
}
