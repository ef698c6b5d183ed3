/*
 * A WPF user control; all its content and behaviour come from the paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ViewSupplierQuote
{
  /// <summary>
  /// Interaction logic for ViewSupplierQuoteCostForMaterialStepView.xaml
  /// </summary>
  public partial class ViewSupplierQuoteCostForMaterialStepView : UserControl
  {
    public ViewSupplierQuoteCostForMaterialStepView()
    {
      // Must run first in the constructor, or named XAML elements are not yet created.
      this.InitializeComponent();
    }
  }
}
