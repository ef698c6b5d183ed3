using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View;

/// <summary>
/// Interaction logic for StandardControlsView.xaml
/// </summary>
public partial class StandardControlsView : UserControl
{
    public StandardControlsView()
    {
        // Loads the XAML layout; named elements exist only after this call.
        InitializeComponent();
    }
}
