using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DesignerMaintainer
{
    /// <summary>
    /// DesignerMaintainerListingView
    /// </summary>
    public partial class DesignerMaintainerListingView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerMaintainerListingView"/> class.
        /// </summary>
        public DesignerMaintainerListingView()
        {
            // Builds the search, toolbar and designer grid; selection flows to SelectedDesigner,
            // which the toolbar commands act on.
            this.InitializeComponent();
        }
    }
}
