namespace EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PortMaintainerDetailsTabView.xaml
    /// </summary>
    public partial class PortMaintainerDetailsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PortMaintainerDetailsTabView"/> class.
        /// </summary>
        public PortMaintainerDetailsTabView()
        {
            // Loads the details form, coordinate pickers and both service grids from the XAML; the
            // latitude and longitude degree and minute limits come from the markup, not from code.
            this.InitializeComponent();
        }
    }
}
