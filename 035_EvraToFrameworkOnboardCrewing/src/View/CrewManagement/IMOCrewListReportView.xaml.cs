using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement
{
    /// <summary>
    /// Interaction logic for IMOCrewListReportView.xaml
    /// </summary>
    public partial class IMOCrewListReportView : UserControl
    {
        /// <summary>
        /// IMOCrewListReportView
        /// </summary>
        public IMOCrewListReportView()
        {
            // This call builds the report form from XAML; the two lookups and
            // DatePickerDateOfDeparture are null until it returns.
            InitializeComponent();
        }
    }
}
