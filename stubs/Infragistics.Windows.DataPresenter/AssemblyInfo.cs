// Stand-in for the Infragistics data presenter assembly: maps the XAML namespace that this
// program's cell templates use (parsed at run time) to the stand-in's CLR namespace.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]
