// Stand-in for the DevExpress WPF dashboard (DashboardControl, and the grid column view model a
// dashboard grid hands to its bands): a plain control that shows no dashboard.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/dashboard", "DevExpress.DashboardWpf")]

namespace DevExpress.DashboardWpf
{
    public class DashboardControl : Control
    {
    }
}

namespace DevExpress.DashboardWpf.Internal
{
    /// <summary>One column of a dashboard grid.</summary>
    public class GridColumnViewModelXpf
    {
    }
}
