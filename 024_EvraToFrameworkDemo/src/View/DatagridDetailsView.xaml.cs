using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View;

/// <summary>
/// Interaction logic for DatagridDetailsView.xaml
/// </summary>
public partial class DatagridDetailsView : UserControl
{
    public DatagridDetailsView()
    {
        // Loads the XAML layout; named elements exist only after this call.
        InitializeComponent();
    }
}
