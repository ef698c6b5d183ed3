/*
 * A WPF user control whose appearance and bindings are all declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.WarehouseIssueOrder
{
  /// <summary>
  /// Interaction logic for WarehouseIssueOrderSummaryView.xaml
  /// </summary>
  public partial class WarehouseIssueOrderSummaryView : UserControl
  {
    public WarehouseIssueOrderSummaryView()
    {
      // Loads the XAML; any code needing its named elements must come after this.
      this.InitializeComponent();
    }
  }
}
