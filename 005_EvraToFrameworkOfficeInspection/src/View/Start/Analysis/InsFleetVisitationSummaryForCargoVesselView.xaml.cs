using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace EvraTo.Framework.OfficeInspection.View.Start.Analysis
{
    /// <summary>
    /// Interaction logic for InsFleetVisitationSummaryForCargoVesselView.xaml
    /// </summary>
    public partial class InsFleetVisitationSummaryForCargoVesselView : UserControl
    {
        #region Constructor
        /// <summary>
        /// This is constructor
        /// </summary>
        public InsFleetVisitationSummaryForCargoVesselView()
        {
            // InitializeComponent builds the date filter, refresh button and dashboard control
            // declared in the XAML; no named element exists before this call.
            InitializeComponent();
        }
        #endregion
    }
}
