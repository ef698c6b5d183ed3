using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View.PatternExample.ListDetail;

/// <summary>
/// Interaction logic for PurchaseOrderListView.xaml
/// </summary>
public partial class PurchaseOrderListView : UserControl
{
    public PurchaseOrderListView()
    {
        // Loads the XAML layout; named elements exist only after this call returns.
        InitializeComponent();
    }
}
