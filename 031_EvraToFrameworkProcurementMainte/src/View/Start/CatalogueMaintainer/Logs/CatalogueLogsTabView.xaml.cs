/*
 * Code-behind for a WPF user control that only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Logs
{
    public partial class CatalogueLogsTabView : UserControl
    {
        public CatalogueLogsTabView()
        {
            InitializeComponent();
        }
    }
}
