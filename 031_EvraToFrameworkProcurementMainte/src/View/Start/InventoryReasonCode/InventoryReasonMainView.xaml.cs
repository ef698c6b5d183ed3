/*
 * Backs a WPF UserControl; construction just loads the control's XAML, and no further behaviour is
 * added here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.InventoryReasonCode
{
    /// <summary>
    /// Interaction logic for InventoryReasonMainView.xaml
    /// </summary>
    public partial class InventoryReasonMainView : UserControl
    {
        public InventoryReasonMainView()
        {
            // Builds the visual tree from the markup half of this partial class.
            InitializeComponent();
        }
    }
}
