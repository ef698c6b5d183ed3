using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    /// <summary>
    /// Interaction logic for VesSpendAnalysisReportView.xaml
    /// </summary>
    public partial class VesSpendAnalysisReportView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the VesSpendAnalysisReportView class.
        /// </summary>
        public VesSpendAnalysisReportView()
        {
            // Date range and order-by type are plain controls here; the code-behind adds no
            // validation.
            this.InitializeComponent();
        }

        #endregion
    }
}
