using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View.PatternExample.ListDetail;

/// <summary>
/// Interaction logic for NavigateOrderView.xaml
/// </summary>
public partial class NavigateOrderView : UserControl
{
    public NavigateOrderView()
    {
        // Loads the XAML layout; named elements exist only after this call returns.
        InitializeComponent();
    }
}
