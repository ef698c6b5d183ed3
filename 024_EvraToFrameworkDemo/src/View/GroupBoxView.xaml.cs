using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View;

/// <summary>
/// Interaction logic for GroupBoxView.xaml
/// </summary>
public partial class GroupBoxView : UserControl
{
    public GroupBoxView()
    {
        // Loads the XAML layout; named elements exist only after this call.
        InitializeComponent();
    }
}
