namespace EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// PortMaintainerCompaniesAtPortTabView
    /// </summary>
    public partial class PortMaintainerCompaniesAtPortTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PortMaintainerCompaniesAtPortTabView"/> class.
        /// </summary>
        public PortMaintainerCompaniesAtPortTabView()
        {
            // Builds the busy indicator, the Map and Unmap toolbar, and the company grid from the
            // XAML, so none of the named elements exist before this call returns.
            this.InitializeComponent();
        }
    }
}
