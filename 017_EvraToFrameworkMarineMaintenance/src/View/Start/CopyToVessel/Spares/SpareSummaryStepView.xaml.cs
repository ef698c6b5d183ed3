using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel.Spares
{
    /// <summary>
    /// Represents the interaction logic for step view defined in SpareSummaryStepView.xaml.
    /// </summary>
    public partial class SpareSummaryStepView : UserControl
    {
        /// <summary>
        /// Creates the summary step showing the spares alongside the selected vessels.
        /// </summary>
        public SpareSummaryStepView()
        {
            // Both grids and BusyIndicator stay null until this call loads the XAML.
            InitializeComponent();
        }
    }
}
