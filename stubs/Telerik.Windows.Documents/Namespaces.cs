// Stand-in for namespaces of the Telerik library that this program's files import (using) but
// take no type from: each holds an internal marker so that the using compiles.

namespace Telerik.Windows.Documents.Editing
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Rtf
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Xaml
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Xps
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Media
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Proofing.Dictionaries
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Proofing.Dictionaries.En_US
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Proofing.Dictionaries.Native
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.UI.Commands
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.UnitConversion
{
    internal static class NamespaceMarker
    {
    }
}
