/*
 * Code-behind for the purchase order list-detail view registered by the Demo module; its
 * constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View.PatternExample.ListDetail;

/// <summary>
/// Interaction logic for PurchaseOrderListDetailView.xaml
/// </summary>
public partial class PurchaseOrderListDetailView : UserControl
{
    public PurchaseOrderListDetailView()
    {
        InitializeComponent();
    }
}
