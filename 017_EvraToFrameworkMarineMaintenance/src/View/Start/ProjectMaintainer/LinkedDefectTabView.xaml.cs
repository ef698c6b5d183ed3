using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectMaintainer
{
    /// <summary>
    /// Interaction logic for LinkedDefectTabView.xaml
    /// </summary>
    public partial class LinkedDefectTabView : UserControl
    {
        /// <summary>
        /// Project maintainer Defect Tab View
        /// </summary>
        public LinkedDefectTabView()
        {
            // Builds the defect grid and busy indicator from the markup; without this call the
            // named fields stay null and nothing is shown.
            this.InitializeComponent();
        }
    }
}
