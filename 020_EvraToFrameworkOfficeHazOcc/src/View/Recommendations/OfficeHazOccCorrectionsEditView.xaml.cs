using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Recommendations
{
    /// <summary>
    /// Interaction logic for OfficeHazOccCorrectionsEditView.xaml.
    /// </summary>
    public partial class OfficeHazOccCorrectionsEditView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccCorrectionsEditView"/> class.
        /// </summary>
        public OfficeHazOccCorrectionsEditView()
        {
            // Builds both the planned action group and the action taken group, with save, cancel
            // and close buttons below them.
            this.InitializeComponent();
        }
    }
}
