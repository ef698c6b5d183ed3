/*
 * Code-behind for the procurement order status view. Its constructor only loads the XAML through
 * InitializeComponent and adds no logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Procurement
{
    /// <summary>
    /// Interaction logic for ProcurementOrderStatusView.xaml
    /// </summary>
    public partial class ProcurementOrderStatusView : System.Windows.Controls.UserControl
    {
        public ProcurementOrderStatusView()
        {
            InitializeComponent();
        }
    }
}
