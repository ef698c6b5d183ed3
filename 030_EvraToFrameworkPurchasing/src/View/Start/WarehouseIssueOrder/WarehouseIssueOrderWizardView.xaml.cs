/*
 * A WPF user control whose constructor does nothing but load its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.WarehouseIssueOrder
{
  /// <summary>
  /// Interaction logic for WarehouseIssueOrderWizardView.xaml
  /// </summary>
  public partial class WarehouseIssueOrderWizardView : UserControl
  {
    public WarehouseIssueOrderWizardView()
    {
      // Builds the element tree from the markup and connects named elements to fields.
      this.InitializeComponent();
    }
  }
}
