/*
 * WPF user control whose only code-behind step is calling InitializeComponent to load its XAML
 * layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.ChaseMaintainer
{
    public partial class ChaseMaintainerLogsTabView : UserControl
    {
        public ChaseMaintainerLogsTabView()
        {
            InitializeComponent();
        }
    }
}
