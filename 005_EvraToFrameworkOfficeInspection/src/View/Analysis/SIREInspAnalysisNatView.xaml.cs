using System.Windows.Controls;
namespace EvraTo.Framework.OfficeInspection.View.Analysis
{
    /// <summary>
    /// Interaction logic for SIREInspAnalysisNatView.xaml
    /// </summary>
    public partial class SIREInspAnalysisNatView : UserControl
    {

        #region Constructor

        /// <summary>
        /// Constructor 
        /// </summary>
        public SIREInspAnalysisNatView()
        {
            // Builds the quarter and date pickers, vessel-group ribbon and dashboard declared in
            // the XAML.
            InitializeComponent();
        }

        #endregion Constructor


    }

}
