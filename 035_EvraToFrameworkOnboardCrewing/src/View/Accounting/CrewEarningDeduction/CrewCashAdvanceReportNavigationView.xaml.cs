/*
 * Backs a WPF user control whose only code is its constructor, so everything it shows comes from
 * its markup file.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.CrewEarningDeduction
{

    /// <summary>
    /// Interaction logic for CrewCashAdvanceReportNavigationView.xaml.
    /// </summary>
    public partial class CrewCashAdvanceReportNavigationView : UserControl
    {


        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public CrewCashAdvanceReportNavigationView()
        {
            // InitializeComponent loads the XAML and builds the element tree; if it were skipped,
            // the control would stay empty and named elements would be null.
            this.InitializeComponent();
        }

        #endregion Constructor

    }
}
