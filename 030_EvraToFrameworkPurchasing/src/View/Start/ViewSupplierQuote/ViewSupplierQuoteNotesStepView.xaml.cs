/*
 * A WPF user control whose code-behind only triggers loading of its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ViewSupplierQuote
{
  /// <summary>
  /// Interaction logic for ViewSupplierQuoteNotesStepView.xaml
  /// </summary>
  public partial class ViewSupplierQuoteNotesStepView : UserControl
  {
    public ViewSupplierQuoteNotesStepView()
    {
      // Builds the elements declared in XAML before the control is shown.
      this.InitializeComponent();
    }
  }
}
