using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View;

/// <summary>
/// Interaction logic for RadTreeGridView.xaml
/// </summary>
public partial class RadTreeGridView : UserControl
{
    public RadTreeGridView()
    {
        // Loads the XAML layout; named elements exist only after this call.
        InitializeComponent();
    }
}
