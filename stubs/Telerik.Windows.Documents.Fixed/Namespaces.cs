// Stand-in for namespaces of the Telerik library that this program's files import (using) but
// take no type from: each holds an internal marker so that the using compiles.

namespace Telerik.Windows.Documents.Fixed.FormatProviders.Pdf.Export
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Fixed.FormatProviders.Tiff
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Fixed.Model.Editing.Flow
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Fixed.Model.Graphics
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Fixed.Model.Interactivity.IndirectActions
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Fixed.Model.Interactivity.Resources
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Fixed.Model.Presentation
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Windows.Documents.Fixed.Model.Print
{
    internal static class NamespaceMarker
    {
    }
}
