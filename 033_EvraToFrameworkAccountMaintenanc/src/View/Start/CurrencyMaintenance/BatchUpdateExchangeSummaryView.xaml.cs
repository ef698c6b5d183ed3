using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;

using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance
{
    /// <summary>
    /// Class BatchUpdateExchangeSummaryView.
    /// </summary>
    public partial class BatchUpdateExchangeSummaryView : UserControl
    {
        #region Constructor

        #region BatchUpdateExchangeSummaryView()

        /// <summary>
        /// Initializes a new instance of the <see cref="BatchUpdateExchangeSummaryView"/> class.
        /// </summary>
        public BatchUpdateExchangeSummaryView()
        {
            // InitializeComponent builds the summary grid and its count text from the XAML, and
            // those fields stay null until this call has run.
            InitializeComponent();
        }

        #endregion

        #endregion
    }
}
