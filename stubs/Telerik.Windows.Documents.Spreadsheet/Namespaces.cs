// Stand-in for namespaces of the Telerik library that this program's files import (using) but
// take no type from: each holds an internal marker so that the using compiles.

namespace Telerik.Windows.Documents.Spreadsheet.Commands
{
    /// <summary>
    /// The real Telerik namespaces hold public types, but in this stub each namespace holds only
    /// this internal static class, so code that imports one of them finds no usable type there.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Common
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Data
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Expressions.Functions
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.Common
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.FileSystem
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Utils
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.SharedStringTable
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.Pdf
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Formatting
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Model.Drawing
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Model.Printing
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Model.Shapes
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Model.Styles
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.SpreadStreamProcessing
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Themes
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Theming
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Tools
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Utilities
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Utility
{
    internal static class NamespaceMarker
    {
    }
}
