using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View.PatternExample.ListDetail;

/// <summary>
/// Interaction logic for PurchaseOrderDetailView.xaml
/// </summary>
public partial class PurchaseOrderDetailView : UserControl
{
    public PurchaseOrderDetailView()
    {
        // Loads the XAML layout; named elements exist only after this call returns.
        InitializeComponent();
    }
}
