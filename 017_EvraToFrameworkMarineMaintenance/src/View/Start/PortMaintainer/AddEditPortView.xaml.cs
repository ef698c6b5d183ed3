using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditPortView.xaml
    /// </summary>
    public partial class AddEditPortView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditPortView"/> class.
        /// </summary>
        public AddEditPortView()
        {
            // Creates the save and cancel buttons and the tab control; the tab control has no tabs
            // until others add them.
            this.InitializeComponent();
        }
    }
}
