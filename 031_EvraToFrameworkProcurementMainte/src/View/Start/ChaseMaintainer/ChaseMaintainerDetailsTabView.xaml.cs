/*
 * WPF user control with no code-behind logic; InitializeComponent in the constructor builds its
 * layout from XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.ChaseMaintainer
{
    public partial class ChaseMaintainerDetailsTabView : UserControl
    {
        public ChaseMaintainerDetailsTabView()
        {
            InitializeComponent();
        }
    }
}
