// Stand-in for Telerik UI for WPF: maps the Telerik XAML namespace URI to this assembly's namespaces.
using System.Runtime.CompilerServices;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.Animation")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Data")]
[assembly: InternalsVisibleTo("Telerik.Windows.Controls.GridView")]
[assembly: InternalsVisibleTo("Telerik.Windows.Controls.DataVisualization")]
[assembly: InternalsVisibleTo("Telerik.Windows.Controls.GanttView")]
