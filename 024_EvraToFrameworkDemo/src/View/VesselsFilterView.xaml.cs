using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View;

/// <summary>
/// Interaction logic for VesselsFilterView.xaml
/// </summary>
public partial class VesselsFilterView : UserControl
{
    public VesselsFilterView()
    {
        // Loads the XAML layout; named elements exist only after this call.
        InitializeComponent();
    }
}
