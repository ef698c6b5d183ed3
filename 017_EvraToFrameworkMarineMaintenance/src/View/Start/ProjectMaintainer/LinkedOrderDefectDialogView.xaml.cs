using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectMaintainer
{
    /// <summary>
    /// Interaction logic for LinkedOrderDefectDialogView.xaml
    /// </summary>
    public partial class LinkedOrderDefectDialogView : UserControl
    {
        /// <summary>
        /// Project maintainer view
        /// </summary>
        public LinkedOrderDefectDialogView()
        {
            // Creates the header strip, tab control and close button from the markup; the tab
            // control starts with no tabs here.
            this.InitializeComponent();
        }
    }
}
