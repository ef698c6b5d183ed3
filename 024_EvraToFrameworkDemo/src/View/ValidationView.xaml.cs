using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View;

/// <summary>
/// Interaction logic for ValidationView.xaml
/// </summary>
public partial class ValidationView : UserControl
{
    public ValidationView()
    {
        // Loads the XAML layout; named elements exist only after this call.
        InitializeComponent();
    }
}
