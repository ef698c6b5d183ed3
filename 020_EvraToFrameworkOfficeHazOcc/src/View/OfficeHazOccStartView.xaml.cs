using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View
{
    /// <summary>
    /// Interaction logic for OfficeHazOccStartView.xaml
    /// </summary>
    public partial class OfficeHazOccStartView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccStartView"/> class.
        /// </summary>
        public OfficeHazOccStartView()
        {
            // Loads the ribbon, the from/to date pickers and both panes; the nested items and
            // detail views construct while this call runs.
            InitializeComponent();
        }
    }
}
