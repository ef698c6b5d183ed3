/*
 * A WPF user control whose code-behind does nothing beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ViewSupplierQuote
{
  /// <summary>
  /// Interaction logic for ViewSupplierQuoteAttachmentsStepView.xaml
  /// </summary>
  public partial class ViewSupplierQuoteAttachmentsStepView : UserControl
  {
    public ViewSupplierQuoteAttachmentsStepView()
    {
      // InitializeComponent loads the markup; any element is null until it runs.
      this.InitializeComponent();
    }
  }
}
