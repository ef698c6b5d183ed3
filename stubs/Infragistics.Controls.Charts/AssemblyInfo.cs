// Stand-in for the Infragistics chart assembly: maps the Infragistics XAML namespace that this
// program's views use to the stand-in's chart types.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Charts")]
