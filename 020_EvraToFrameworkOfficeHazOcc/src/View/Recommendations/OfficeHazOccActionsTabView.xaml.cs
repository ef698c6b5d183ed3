using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Recommendations
{
    /// <summary>
    /// Interaction logic for OfficeHazOccActionsTabView.xaml.
    /// </summary>
    public partial class OfficeHazOccActionsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccActionsTabView"/> class.
        /// </summary>
        public OfficeHazOccActionsTabView()
        {
            // The markup holds only an empty Grid, so this call creates no child controls and the
            // tab shows nothing by itself.
            this.InitializeComponent();
        }
    }
}
