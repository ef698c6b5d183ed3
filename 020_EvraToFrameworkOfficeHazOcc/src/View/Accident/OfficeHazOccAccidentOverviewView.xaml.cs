namespace EvraTo.Framework.OfficeHazOcc.View.Accident
{
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using EvraTo.Framework.Resource;

    /// <summary>
    /// Interaction logic for OfficeHazOccAccidentOverviewView.xaml
    /// </summary>
    public partial class OfficeHazOccAccidentOverviewView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccAccidentOverviewView" /> class.
        /// </summary>
        public OfficeHazOccAccidentOverviewView()
        {
            // Builds the statistical, accident, injured person and third party groups inside one
            // scroll viewer, all available once this returns.
            this.InitializeComponent();
        }
    }
}
