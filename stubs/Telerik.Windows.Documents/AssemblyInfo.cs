// Maps the Telerik XAML namespace to the rich text box stand-in's namespace.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Telerik.Windows.Documents.FormatProviders.Html")]
