using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Analysis
{

    /// <summary>
    /// Interaction logic for PSCRiskAnalysisView.xaml
    /// </summary>
    public partial class PSCRiskAnalysisView : UserControl
    {

        #region Constructor

        /// <summary>
        /// Constructor 
        /// </summary>
        public PSCRiskAnalysisView()
        {
            // Builds the filter ribbon, help callout and dashboard declared in the XAML.
            InitializeComponent();
        }

        #endregion Constructor


    }

}
