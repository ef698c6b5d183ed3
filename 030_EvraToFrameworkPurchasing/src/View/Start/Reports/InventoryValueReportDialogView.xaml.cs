/*
 * WPF user control whose code-behind does nothing but load its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for InventoryValueReportDialogView.xaml
    /// </summary>
    public partial class InventoryValueReportDialogView : UserControl
    {
        public InventoryValueReportDialogView()
        {
            // Creates the elements declared in markup for this control.
            InitializeComponent();
        }
    }
}
