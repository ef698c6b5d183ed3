using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PrimaryCharter
{
    /// <summary>
    /// Interaction logic for PrimaryCharterNavigationView.xaml.
    /// </summary>
    public partial class PrimaryCharterNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PrimaryCharterNavigationView"/> class.
        /// </summary>
        public PrimaryCharterNavigationView()
        {
            // Loads the XAML and builds the ribbon, toolbar and charter grid, so the named buttons
            // and grid are usable only after this call.
            this.InitializeComponent();
        }
    }
}
