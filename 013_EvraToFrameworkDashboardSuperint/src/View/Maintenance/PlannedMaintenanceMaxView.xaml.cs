/*
 * Code-behind for a XAML user control; its constructor only runs InitializeComponent to build the
 * elements declared in markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Maintenance
{
    /// <summary>
    /// Interaction logic for PlannedMaintenanceMaxView.xaml
    /// </summary>
    public partial class PlannedMaintenanceMaxView : UserControl
    {
        public PlannedMaintenanceMaxView()
        {
            InitializeComponent();
        }
    }
}
