using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Analysis
{
    /// <summary>
    /// Interaction logic for SIREInspAnalysisSumView.xaml
    /// </summary>
    public partial class SIREInspAnalysisSumView : UserControl
    {

        #region Constructor

        /// <summary>
        /// Constructor 
        /// </summary>
        public SIREInspAnalysisSumView()
        {
            // Builds the SIRE summary layout declared in the XAML.
            InitializeComponent();

        }

        #endregion Constructor

    }

}
