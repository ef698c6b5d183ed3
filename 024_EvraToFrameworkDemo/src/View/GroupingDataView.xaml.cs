using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View;

/// <summary>
/// Interaction logic for GroupingDataView.xaml
/// </summary>
public partial class GroupingDataView : UserControl
{
    public GroupingDataView()
    {
        // Loads the XAML layout; named elements exist only after this call.
        InitializeComponent();
    }
}
