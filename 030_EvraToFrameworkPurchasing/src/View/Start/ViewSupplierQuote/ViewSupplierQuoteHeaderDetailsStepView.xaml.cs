/*
 * A WPF user control with no code of its own beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ViewSupplierQuote
{
  /// <summary>
  /// Interaction logic for ViewSupplierQuoteHeaderDetailsStepView.xaml
  /// </summary>
  public partial class ViewSupplierQuoteHeaderDetailsStepView : UserControl
  {
    public ViewSupplierQuoteHeaderDetailsStepView()
    {
      // Without this call the control stays empty, since its layout lives only in XAML.
      this.InitializeComponent();
    }
  }
}
