/*
 * Builds a WPF UserControl whose code does nothing except load the control's XAML markup at
 * construction.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.InventoryReasonCode
{
    /// <summary>
    /// Interaction logic for InventoryReasonAddEditCopyView.xaml
    /// </summary>
    public partial class InventoryReasonAddEditCopyView : UserControl
    {
        public InventoryReasonAddEditCopyView()
        {
            // Creates the elements declared in the XAML, so it must run before they are accessed.
            InitializeComponent();
        }
    }
}
