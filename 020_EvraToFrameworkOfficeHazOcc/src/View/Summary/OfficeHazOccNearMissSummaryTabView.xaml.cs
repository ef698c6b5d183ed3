using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Summary
{
    /// <summary>
    /// Interaction logic for OfficeHazOccNearMissSummaryTabView.xaml.
    /// </summary>
    public partial class OfficeHazOccNearMissSummaryTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccNearMissSummaryTabView"/> class.
        /// </summary>
        public OfficeHazOccNearMissSummaryTabView()
        {
            // Builds the named elements declared in the XAML. Code behind holds no other logic, so
            // state and actions come from whatever is set as the DataContext.
            this.InitializeComponent();
        }
    }
}
