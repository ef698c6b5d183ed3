using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View;

/// <summary>
/// Interaction logic for RadGridViewView.xaml
/// </summary>
public partial class RadGridViewView : UserControl
{
    public RadGridViewView()
    {
        // Loads the XAML layout; named elements exist only after this call.
        InitializeComponent();
    }
}
