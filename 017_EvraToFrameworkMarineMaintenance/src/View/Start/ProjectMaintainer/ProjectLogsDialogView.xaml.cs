using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectMaintainer
{
    /// <summary>
    /// Interaction logic for ProjectLogsDialogView.xaml
    /// </summary>
    public partial class ProjectLogsDialogView : UserControl
    {
        /// <summary>
        /// Project maintainer audit log view
        /// </summary>
        public ProjectLogsDialogView()
        {
            // Builds the header group, audit log grid and cancel button; this view has no busy
            // indicator, unlike the linked views.
            this.InitializeComponent();
        }
    }
}
