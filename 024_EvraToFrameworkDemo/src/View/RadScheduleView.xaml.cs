using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View;

/// <summary>
/// Interaction logic for RadScheduleView.xaml
/// </summary>
public partial class RadScheduleView : UserControl
{
    public RadScheduleView()
    {
        // Loads the XAML layout; named elements exist only after this call.
        InitializeComponent();
    }
}
