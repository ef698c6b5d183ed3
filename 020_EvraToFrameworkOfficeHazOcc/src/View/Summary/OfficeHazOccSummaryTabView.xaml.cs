using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Summary
{
    /// <summary>
    /// Interaction logic for OfficeHazOccSummaryTabView.xaml.
    /// </summary>
    public partial class OfficeHazOccSummaryTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccSummaryTabView"/> class.
        /// </summary>
        public OfficeHazOccSummaryTabView()
        {
            // Loads the toolbar, the details presenter and the save and cancel buttons. Detail
            // content is placed into ContentPresenterDetails rather than declared here.
            this.InitializeComponent();
        }
    }
}
