using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.MapCompanyPorts
{
    /// <summary>
    /// Interaction logic for MapCompanyPortsView.xaml
    /// </summary>
    public partial class MapCompanyPortsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MapCompanyPortsView"/> class.
        /// </summary>
        public MapCompanyPortsView()
        {
            // Creates the available-ports and mapped-ports grids; neither grid exists until this
            // call returns.
            InitializeComponent();
        }
    }
}
