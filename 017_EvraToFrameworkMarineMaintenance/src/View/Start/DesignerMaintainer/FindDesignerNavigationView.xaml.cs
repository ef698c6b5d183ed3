using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DesignerMaintainer
{
    /// <summary>
    /// FindDesignerNavigationView
    /// </summary>
    public partial class FindDesignerNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FindDesignerNavigationView"/> class.
        /// </summary>
        public FindDesignerNavigationView()
        {
            // Builds the search grid and buttons; Search is the default button, so Enter in the
            // name box runs SearchCommand.
            this.InitializeComponent();
        }
    }
}
