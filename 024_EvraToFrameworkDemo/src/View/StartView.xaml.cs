using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View;

/// <summary>
/// Interaction logic for StartView.xaml
/// </summary>
public partial class StartView : UserControl
{
    public StartView()
    {
        // Loads the XAML layout; named elements exist only after this call.
        InitializeComponent();
    }
}
