using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Analysis
{
    /// <summary>
    /// Interaction logic for RCDrillDownAnalysisTransactionView.
    /// </summary>
    public partial class RCDrillDownAnalysisTransactionView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RCDrillDownAnalysisTransactionView"/> class.
        /// </summary>
        public RCDrillDownAnalysisTransactionView()
        {
            // Builds the transaction grid and export button declared in XAML; the constructor
            // takes no data, so the grid stays empty until its items are supplied.
            this.InitializeComponent();
        }
    }
}
