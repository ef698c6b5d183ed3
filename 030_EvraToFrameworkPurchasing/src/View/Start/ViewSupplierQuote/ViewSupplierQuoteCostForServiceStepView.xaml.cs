/*
 * A WPF user control whose constructor only builds the visual tree declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ViewSupplierQuote
{
  /// <summary>
  /// Interaction logic for ViewSupplierQuoteCostForServiceStepView.xaml
  /// </summary>
  public partial class ViewSupplierQuoteCostForServiceStepView : UserControl
  {
    public ViewSupplierQuoteCostForServiceStepView()
    {
      // Loads the markup and connects named elements, so later code can reach them.
      this.InitializeComponent();
    }
  }
}
