using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View;

/// <summary>
/// Interaction logic for PatternsDemoView.xaml
/// </summary>
public partial class PatternsDemoView : UserControl
{
    public PatternsDemoView()
    {
        // Loads the XAML layout; named elements exist only after this call.
        InitializeComponent();
    }
}
