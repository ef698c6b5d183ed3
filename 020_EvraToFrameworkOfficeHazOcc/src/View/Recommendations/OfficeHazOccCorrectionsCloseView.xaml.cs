using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Recommendations
{
    /// <summary>
    /// Interaction logic for OfficeHazOccCorrectionsCloseView.xaml.
    /// </summary>
    public partial class OfficeHazOccCorrectionsCloseView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccCorrectionsCloseView"/> class.
        /// </summary>
        public OfficeHazOccCorrectionsCloseView()
        {
            // Builds the closure date, action taken and raised-by lookup inside a busy indicator,
            // which can cover the form during work.
            this.InitializeComponent();
        }
    }
}
