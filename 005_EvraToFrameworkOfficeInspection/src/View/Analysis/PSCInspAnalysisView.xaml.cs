using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Analysis
{

    /// <summary>
    /// Interaction logic for PSCInspAnalysisView.xaml
    /// </summary>
    public partial class PSCInspAnalysisView : UserControl
    {

        #region Constructor

        
        /// <summary>
        /// Constructor 
        /// </summary>
        public PSCInspAnalysisView()
        {
            // Builds the date, quarter, filter and analysis-type ribbon groups and the dashboard
            // declared in the XAML.
            InitializeComponent();
        }

        #endregion Constructor


    }

}
