using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.CrewEarningDeduction
{
    /// <summary>
    /// Interaction logic for CashAdvanceNavigationView.xaml
    /// </summary>
    public partial class CashAdvanceNavigationView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Creates new instance of CashAdvanceNavigationView.
        /// </summary>
        public CashAdvanceNavigationView()
        {
            // Until this runs, GridViewCashAdvance, DatePickerDate and the Save and Cancel buttons
            // are not created, so nothing may touch them beforehand.
            this.InitializeComponent();
        }
        #endregion

    }
}
