using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View
{
    /// <summary>
    /// Interaction logic for OfficeHazOccStartItemsView.xaml
    /// </summary>
    public partial class OfficeHazOccStartItemsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccStartItemsView"/> class.
        /// </summary>
        public OfficeHazOccStartItemsView()
        {
            // Builds the header icon, title and report list from the XAML; named elements such as
            // VListBoxHazOccList stay null until this call returns.
            InitializeComponent();
        }
    }
}
