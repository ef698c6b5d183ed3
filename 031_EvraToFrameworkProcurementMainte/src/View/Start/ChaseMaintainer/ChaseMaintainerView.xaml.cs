/*
 * WPF user control; its constructor only calls InitializeComponent, which builds the XAML-defined
 * layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.ChaseMaintainer
{
    public partial class ChaseMaintainerView : UserControl
    {
        public ChaseMaintainerView()
        {
            InitializeComponent();
        }
    }
}
