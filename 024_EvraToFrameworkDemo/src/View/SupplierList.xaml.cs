/*
 * Code-behind for the supplier list control; the constructor loads its XAML layout, and the
 * Telerik import supplies the selection-change event arguments type.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Demo.View;

/// <summary>
/// Interaction logic for SupplierList.xaml
/// </summary>
public partial class SupplierList : UserControl
{
    public SupplierList()
    {
        InitializeComponent();
    }

    private void GridViewSupplierList_SelectionChanged(object sender, SelectionChangeEventArgs e)
    {

    }
}
