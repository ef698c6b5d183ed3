#region Using Directives
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance
{
    /// <summary>
    /// Currency Yearly Report View Codebehind
    /// </summary>
    public partial class CurrencyYearlyReportView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of CurrencyYearlyReportView class
        /// </summary>
        public CurrencyYearlyReportView()
        {
            // Until this call returns, RadDatePickerSearchEffectiveYear and the Print and Cancel
            // buttons are still null.
            InitializeComponent();
        }
    }
}
